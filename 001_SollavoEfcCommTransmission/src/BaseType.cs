/*
 * Holds the numeric Id, name, description and transmission name that each subclass passes once
 * through the protected constructor, while the public properties only read them back.
 */
namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// Common fields of the enumeration-style classes such as ReturnType.
    /// </summary>
    public class BaseType
    {
        protected int _id;
        protected string _name;
        protected string _description;
        protected string _efcName;

        protected BaseType(int id, string name, string description, string efcName)
        {
            _id = id;
            _name = name;
            _description = description;
            _efcName = efcName;
        }

        public int Id { get { return _id; } }
        public string Name { get { return _name; } }
        public string Description { get { return _description; } }
        public string EfcName { get { return _efcName; } }
    }
}
