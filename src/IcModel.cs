using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Collections.Generic;

namespace VelsaBex
{
    public class IcModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort manufactorID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort icModelID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort icSerialID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string icModelName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool uidEnable = true;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ByteAddrInfo> optionByteADDR = new List<ByteAddrInfo>();

        public ushort ManufactorID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return manufactorID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { manufactorID = value; }
        }

        public ushort IcModelID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return icModelID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { icModelID = value; }
        }

        public ushort IcSerialID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return icSerialID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { icSerialID = value; }
        }

        public string IcModelName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return icModelName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { icModelName = value; }
        }

        public bool UIDEnable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return uidEnable; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { uidEnable = value; }
        }

        public List<ByteAddrInfo> OptionByteADDR
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return optionByteADDR; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { optionByteADDR = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString() { return IcModelName; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IcModel() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IcModel(ushort manufactorID, ushort icSerialID, ushort icModelID, string icModelName)
        {
            ManufactorID = manufactorID;
            IcSerialID = icSerialID;
            IcModelID = icModelID;
            IcModelName = icModelName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IcModel(ushort manufactorID, ushort icSerialID, ushort icModelID, string icModelName, List<ByteAddrInfo> optionByteAddr)
            : this(manufactorID, icSerialID, icModelID, icModelName)
        {
            OptionByteADDR = optionByteAddr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IcModel(ushort manufactorID, ushort icSerialID, ushort icModelID, string icModelName, List<ByteAddrInfo> optionByteAddr, bool uidEnable)
            : this(manufactorID, icSerialID, icModelID, icModelName, optionByteAddr)
        {
            UIDEnable = uidEnable;
        }
    }
}
