/*
 * Declares DbOper, an empty class with only a parameterless constructor.
 */
namespace ZENNOZO
{
    public class DbOper
    {
        public DbOper()
        {
        }
    }
}
