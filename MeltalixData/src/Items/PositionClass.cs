using System;
namespace Meltalix.Data.Items
{
    /// <summary>
    /// Określa pozycję właściwości na wydruku
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PositionClass : Attribute
    {
        /// <summary>
        /// Konstruktor atrybutów.
        /// </summary>
        /// <param name="x">Pozycja X</param>
        /// <param name="y">Pozycja Y</param>
        /// <param name="weight">Szerkość</param>
        /// <param name="height">Wysokość</param>
        /// <param name="page">Strona, gdzie dana wartość zostanie wyświetlona.</param>
        public PositionClass(int x, int y, int weight, int height, int page)
        {
            this.x = x;
            this.y = y;
            this.height = height;
            this.weight = weight;
            this.page = page;
        }

        /// <summary>
        /// Pozycja X
        /// </summary>
        public int X
        {
            get { return x; }
            set { x = value; }
        }

        /// <summary>
        /// Pozycja Y
        /// </summary>
        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        /// <summary>
        /// Szerokość
        /// </summary>
        public int Weight
        {
            get { return weight; }
            set { weight = value; }
        }

        /// <summary>
        /// Wysokość
        /// </summary>
        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        /// <summary>
        /// Strona
        /// </summary>
        public int Page
        {
            get { return page; }
            set { page = value; }
        }

        private int x = -1;
        private int y = -1;
        private int weight = -1;
        private int height = -1;
        private int page = -1;
    }
}
