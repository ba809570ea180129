using System;
using System.Windows.Forms;
using Bootstrap;
using MetadataSupport;
using System.Runtime.CompilerServices;
using System.Management;
using System.Security.Cryptography;

namespace MetadataSupport {
	// 元数据句柄解析类
	partial class MetadataResolver {
		// 存储当前程序集第一个模块的句柄。
		internal static System.ModuleHandle moduleHandle;

		/// <summary>
		/// Tokens are resolved against moduleHandle, the first module of this assembly, so they
		/// must come from that module.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.RuntimeTypeHandle ResolveTypeHandle(int token) { return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.RuntimeFieldHandle ResolveFieldHandle(int token) { return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetadataResolver() { InitializeInstance(this); }

		// 静态构造函数：取得所在程序集第一个模块的句柄
		[MethodImpl(MethodImplOptions.NoInlining)]
		static MetadataResolver() { moduleHandle = GetModuleHandle(((object[])GetModules(GetTypeFromHandle(typeof(MetadataResolver).TypeHandle).Assembly))[0]); }

		/// <summary>
		/// NoInlining keeps this a real call; the JIT cannot fold the result into a constant at
		/// call sites.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReturnTrue() { return true; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReturnFalse() { return false; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle handle) {
			return System.Type.GetTypeFromHandle(handle);
		}

		/// <summary>
		/// Returns a Module[] typed as object; the static constructor casts it back and takes
		/// element 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetModules(object assembly) { return ((System.Reflection.Assembly)assembly).GetModules(); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.ModuleHandle GetModuleHandle(object module) { return ((System.Reflection.Module)module).ModuleHandle; }
	}
}
