namespace AlbeLor.Controls
{
    using System;
    using System.IO;

    /// <summary>
    /// Data zmeny vybraneho souboru.
    /// </summary>
    public class DBSelectedFileChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Soubor.
        /// </summary>
        private string filePath;

        /// <summary>
        /// Uzivatelsky nazev.
        /// </summary>
        private string alias;

        #region Properties

        /// <summary>
        /// Soubor.
        /// </summary>
        public string FilePath
        {
            get { return this.filePath; }
            set { this.filePath = value; }
        }

        /// <summary>
        /// Nazev bez cesty.
        /// </summary>
        public string FileName
        {
            // Derived on each read from FilePath, so it follows any later change to the path; a
            // null FilePath gives null here.
            get { return Path.GetFileName(this.FilePath); }
        }

        /// <summary>
        /// Uzivatelsky nazev.
        /// </summary>
        public string Alias
        {
            get { return this.alias; }
            set { this.alias = value; }
        }

        #endregion Properties

        /// <summary>
        /// Inicializuje novou instanci tridy
        /// <see cref="DBSelectedFileChangedEventArgs"/>.
        /// </summary>
        /// <param name="filePath">Soubor.</param>
        /// <param name="alias">Uzivatelsky nazev.</param>
        public DBSelectedFileChangedEventArgs(string filePath, string alias)
        {
            // Alias is stored as given and never tied to the path, so a caller may set it
            // independently of FilePath.
            this.filePath = filePath;
            this.alias = alias;
        }
    }
}
