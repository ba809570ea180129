/*
 * Describes one chip model. It holds numeric manufacturer, serial and model IDs, a display name, a
 * UID flag and a list of ByteAddrInfo entries. The constructors chain, each adding one value on
 * top of the shorter overload, so the four-argument form leaves OptionByteADDR as an empty list
 * and UIDEnable as true.
 */
using System.Collections.Generic;

namespace VelsaBex
{
    public class IcModel
    {
        private ushort manufactorID;
        private ushort icModelID;
        private ushort icSerialID;
        private string icModelName;
        private bool uidEnable = true;
        /// <summary>
        /// Starts as an empty list, so objects built with the shorter constructors can take entries
        /// without a null check.
        /// </summary>
        private List<ByteAddrInfo> optionByteADDR = new List<ByteAddrInfo>();

        public ushort ManufactorID
        {
            get { return manufactorID; }
            set { manufactorID = value; }
        }

        public ushort IcModelID
        {
            get { return icModelID; }
            set { icModelID = value; }
        }

        public ushort IcSerialID
        {
            get { return icSerialID; }
            set { icSerialID = value; }
        }

        public string IcModelName
        {
            get { return icModelName; }
            set { icModelName = value; }
        }

        public bool UIDEnable
        {
            get { return uidEnable; }
            set { uidEnable = value; }
        }

        public List<ByteAddrInfo> OptionByteADDR
        {
            get { return optionByteADDR; }
            set { optionByteADDR = value; }
        }

        /// <summary>
        /// Returns the model name, or null when none was given, so a displayed list shows names
        /// instead of the type name.
        /// </summary>
        public override string ToString() { return IcModelName; }

        public IcModel() { }

        /// <summary>
        /// The serial ID comes before the model ID here, unlike the field order, so positional
        /// calls must follow this order.
        /// </summary>
        public IcModel(ushort manufactorID, ushort icSerialID, ushort icModelID, string icModelName)
        {
            ManufactorID = manufactorID;
            IcSerialID = icSerialID;
            IcModelID = icModelID;
            IcModelName = icModelName;
        }

        public IcModel(ushort manufactorID, ushort icSerialID, ushort icModelID, string icModelName, List<ByteAddrInfo> optionByteAddr)
            : this(manufactorID, icSerialID, icModelID, icModelName)
        {
            // Replaces the default list with the caller's reference; passing null leaves
            // OptionByteADDR null.
            OptionByteADDR = optionByteAddr;
        }

        public IcModel(ushort manufactorID, ushort icSerialID, ushort icModelID, string icModelName, List<ByteAddrInfo> optionByteAddr, bool uidEnable)
            : this(manufactorID, icSerialID, icModelID, icModelName, optionByteAddr)
        {
            UIDEnable = uidEnable;
        }
    }
}
