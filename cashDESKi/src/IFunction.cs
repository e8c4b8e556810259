using System;

namespace cashDESKi
{
	/// <summary>
	/// Summary description for IFunction.
	/// </summary>
	public interface IFunction : IDBO
	{
		int Number			{ get; }
		int Data			{ get; }

		void SetNumber		(System.Guid clientID, int number);
		void SetData		(System.Guid clientID, int data);
	}
}
