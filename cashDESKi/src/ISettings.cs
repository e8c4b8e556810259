using System;
namespace cashDESKi
{
	/// <summary>
	/// Summary description for Settings.
	/// </summary>
	public interface ISettings : IDBO
	{
		string Key		{ get; }
		string Value	{ get; }

		void SetKey(System.Guid clientID, string key);
		void SetValue(System.Guid clientID, string value);
	}
}
