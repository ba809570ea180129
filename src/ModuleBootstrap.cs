internal class ModuleBootstrap {
	/// <summary>
	/// Runs ModuleLoader.Initialize once, before this type is first used.
	/// </summary>
	static ModuleBootstrap() { Bootstrap.ModuleLoader.Initialize(); }
}
