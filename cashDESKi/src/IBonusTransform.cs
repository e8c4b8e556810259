namespace cashDESKi
{
	/// <summary>
	/// Summary description for IBonusTransform.
	/// </summary>
	public interface IBonusTransform
	{
		string		GetEAN();
		bool		IsEAN(string ean);
		string		GetCode();
		bool		IsCode(string code);
	}
}
