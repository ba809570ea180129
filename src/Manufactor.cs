
/*
 * Holds a manufacturer's ID, display name and an enable flag; ToString yields the name.
 */
namespace VelsaBex
{
    public class Manufactor
    {
        private ushort manufactorID;
        private string manufactorName;
        /// <summary>
        /// True by default, so the two-argument constructor creates an enabled manufacturer.
        /// </summary>
        private bool enable = true;

        public ushort ManufactorID
        {
            get { return manufactorID; }
            set { manufactorID = value; }
        }

        public string ManufactorName
        {
            get { return manufactorName; }
            set { manufactorName = value; }
        }

        public bool Enable
        {
            get { return enable; }
            set { enable = value; }
        }

        public override string ToString() { return ManufactorName; }

        public Manufactor() { }

        public Manufactor(ushort manfactorID, string manfactorName)
        {
            ManufactorID = manfactorID;
            ManufactorName = manfactorName;
        }

        /// <summary>
        /// Sets the ID and name directly instead of chaining to the two-argument constructor, then
        /// overrides the default enable flag.
        /// </summary>
        public Manufactor(ushort manfactorID, string manfactorName, bool enable)
        {
            ManufactorID = manfactorID;
            ManufactorName = manfactorName;
            Enable = enable;
        }
    }
}
