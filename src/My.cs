namespace I7k_di_cnt.My
{
	// The program's start: the default instance of Form1 that Form1.Main runs.
	internal static class MyProject
	{
		internal static class Forms
		{
			private static Form1 _Form1;

			internal static Form1 Form1 {
				get { return _Form1 ?? (_Form1 = new Form1()); }
			}
		}
	}
}
