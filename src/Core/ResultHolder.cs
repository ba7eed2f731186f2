namespace Core {
	public class ResultHolder
	{
		public ResultHolder()
		{
		}

	} // class ResultHolder
}
