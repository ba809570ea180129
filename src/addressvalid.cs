namespace VelsaBex
{
	internal class addressValid
	{
		public ulong AddressStart { get; set; }

		public ulong AddressEnd { get; set; }

		public string Name { get; set; }
	}
}
