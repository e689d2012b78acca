using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Obrázek (pozadí hry, fotografie hráče, obrázek cvičení). Ukládá se jako data obrázku,
    /// bitmapa slouží jen za běhu.
    /// </summary>
    [Serializable]
    public class DBPicture
    {
        [NonSerialized]
        private Bitmap bitmap;
        private byte[] pictureData;
        [NonSerialized]
        private bool dataChanged;

        public DBPicture()
        {
        }

        /// <summary>
        /// Načte obrázek ze souboru (data souboru i bitmapu).
        /// </summary>
        public DBPicture(string filePath)
        {
            pictureData = File.ReadAllBytes(filePath);
            bitmap = ConvertPictureDataToBitmap(pictureData);
        }

        [XmlIgnore]
        public Bitmap Bitmap
        {
            get { return bitmap; }
            set { bitmap = value; dataChanged = true; }
        }

        /// <summary>
        /// Data obrázku (obsah obrázkového souboru), null když nejsou.
        /// </summary>
        public byte[] PictureData
        {
            get { return pictureData; }
            set { pictureData = value; dataChanged = true; }
        }

        /// <summary>
        /// Pravda, když se obrázek od posledního vynulování změnil.
        /// </summary>
        [XmlIgnore]
        public bool DataChanged
        {
            get { return dataChanged; }
        }

        public void ResetDataChanged()
        {
            dataChanged = false;
        }

        /// <summary>
        /// Převede bitmapu na data obrázku ve formátu PNG.
        /// </summary>
        public byte[] ConvertBitmapToPictureData(Bitmap bitmap)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Vytvoří bitmapu z dat obrázku (kopie nezávislá na datech).
        /// </summary>
        public Bitmap ConvertPictureDataToBitmap(byte[] pictureData)
        {
            using (MemoryStream stream = new MemoryStream(pictureData))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
    }
}
