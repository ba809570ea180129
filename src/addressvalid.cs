namespace VelsaBex
{
	/// <summary>
	/// Holds three unsigned values and a name, with no check on their order.
	/// </summary>
	internal class addressValid
	{
		public uint AddressStart { get; set; }

		public uint AddressEnd { get; set; }

		public uint AddressInit { get; set; }

		public string Name { get; set; }
	}
}
