/*
 * Holds two static tables of three unsigned integers; no member of the class reads them.
 */
namespace Core {
	internal sealed class NumericTables
	{
		private static uint[] pwrChars = 
			{
				805306372u,
				1073741824u,
				1073741827u
			};
		private static uint[] pwrUnicodeVals =
			{
				600u,
				613u,
				121u
			};

		public NumericTables()
		{
		}
	} // class NumericTables
}
