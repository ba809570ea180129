using System.Windows.Forms;
using Bootstrap;
using MetadataSupport;
using System.Runtime.CompilerServices;
using System.Management;
using System.Security.Cryptography;

namespace RuntimeSupport {
	// 运行时初始化类
	partial class RuntimeInitializer {
		private static bool initialized;

		/// <summary>
		/// The body is empty, but any call still triggers the static constructor, so
		/// ModuleLoader.Initialize runs first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize() {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RuntimeInitializer() { InitializeInstance(this); }

		// 静态构造函数：在类型首次使用前运行模块初始化
		[MethodImpl(MethodImplOptions.NoInlining)]
		static RuntimeInitializer() { Bootstrap.ModuleLoader.Initialize(); }
	}
}
