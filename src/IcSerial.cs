using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace VelsaBex
{
    public class IcSerial
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort manufactorID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort icSerialID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string icSerialName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int icAddrWidth = 16;

        public ushort ManufactorID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return manufactorID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { manufactorID = value; }
        }

        public ushort IcSerialID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return icSerialID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { icSerialID = value; }
        }

        public string IcSerialName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return icSerialName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { icSerialName = value; }
        }

        public int IcAddrWidth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return icAddrWidth; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { icAddrWidth = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString() { return IcSerialName; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IcSerial() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IcSerial(ushort manufactorID, ushort icSerialID, string icSerialName)
        {
            ManufactorID = manufactorID;
            IcSerialID = icSerialID;
            IcSerialName = icSerialName;
        }
    }
}
