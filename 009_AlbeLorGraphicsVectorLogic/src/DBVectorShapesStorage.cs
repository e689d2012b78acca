/*
 * Keeps one DBVectorShapes instance in a static field and creates it on the first read. Assigning
 * null makes the next read create a new instance.
 */
namespace AlbeLor.GraphicsVectorLogic
{
    public class DBVectorShapesStorage
    {
        static DBVectorShapes vectorShapes;

        public static DBVectorShapes VectorShapes
        {
            get
            {
                if (vectorShapes == null)
                {
                    vectorShapes = new DBVectorShapes();
                }

                return DBVectorShapesStorage.vectorShapes;
            }
            set { vectorShapes = value; }
        }
    }
}
