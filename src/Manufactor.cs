using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace VelsaBex
{
    public class Manufactor
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort manufactorID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string manufactorName;
        private bool enable = true;

        public ushort ManufactorID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return manufactorID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { manufactorID = value; }
        }

        public string ManufactorName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return manufactorName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { manufactorName = value; }
        }

        public bool Enable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return enable; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { enable = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString() { return ManufactorName; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Manufactor() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Manufactor(ushort manfactorID, string manfactorName)
        {
            ManufactorID = manfactorID;
            ManufactorName = manfactorName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Manufactor(ushort manfactorID, string manfactorName, bool enable)
        {
            ManufactorID = manfactorID;
            ManufactorName = manfactorName;
            Enable = enable;
        }
    }
}
