/*
 * Declares a class that holds only a constant database name and has an empty constructor.
 */
namespace Zpravy
{
    class Databaze
    {
        private const string dbname = "databazeZprav";

        public Databaze()
        {

        }
    }
}
