using System.Windows.Forms;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Sloupec volby v mrizce; bunky drzi bool jako zaskrtavaci sloupec.
    /// </summary>
    public class DataGridViewRadioButtonColumn : DataGridViewCheckBoxColumn
    {
    }
}
