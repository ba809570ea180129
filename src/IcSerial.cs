
/*
 * Holds one chip serial: the manufacturer ID it belongs to, its own ID, a display name and an
 * address width.
 */
namespace VelsaBex
{
    public class IcSerial
    {
        private ushort manufactorID;
        private ushort icSerialID;
        private string icSerialName;
        /// <summary>
        /// Defaults to 16; neither constructor sets it, so any other value comes only through the
        /// IcAddrWidth setter.
        /// </summary>
        private int icAddrWidth = 16;

        public ushort ManufactorID
        {
            get { return manufactorID; }
            set { manufactorID = value; }
        }

        public ushort IcSerialID
        {
            get { return icSerialID; }
            set { icSerialID = value; }
        }

        public string IcSerialName
        {
            get { return icSerialName; }
            set { icSerialName = value; }
        }

        public int IcAddrWidth
        {
            get { return icAddrWidth; }
            set { icAddrWidth = value; }
        }

        /// <summary>
        /// Shows the serial name, or null when none was set.
        /// </summary>
        public override string ToString() { return IcSerialName; }

        public IcSerial() { }

        public IcSerial(ushort manufactorID, ushort icSerialID, string icSerialName)
        {
            ManufactorID = manufactorID;
            IcSerialID = icSerialID;
            IcSerialName = icSerialName;
        }
    }
}
