/*
 * Declares an empty Employee class holding only a parameterless constructor.
 */
namespace ZENNOZO.BLL
{
    public class Employee
    {
        public Employee()
        {
        }
    }
}
