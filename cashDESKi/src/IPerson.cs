/*
 * Declares the person data that ICustomer, IEmployee and ICompany return from GetPerson: name
 * parts, company, title, birth date, phone, fax, web, email and address, plus a type from
 * IPersonConst.Person. The stored fields change through Guid-taking setters.
 */
using System;
namespace cashDESKi
{
	/// <summary>
	/// Anbieten einer Basisklasse für Personenbezogene Daten
	/// </summary>
	public interface IPerson : IDBO
	{
		/// <summary>
		/// Name, NameBeginFirst and NameBeginLast have no setter in this interface; only the
		/// separate parts such as FirstName and LastName are set.
		/// </summary>
		string Name				{ get; }

		string NameBeginFirst	{ get;}
		string NameBeginLast	{ get;}

		string Company			{ get; }
		string Description		{ get; }
		string Title			{ get; }
		string FirstName		{ get; }
		string LastName			{ get; }
		DateTime Birth			{ get; }
		/// <summary>
		/// A DateTime cannot be null, so IsBirthEmpty is the way to tell that no birth date is
		/// held. Check it before relying on Birth.
		/// </summary>
		bool IsBirthEmpty		{ get; }

		string Fon				{ get; }
		string Fon2				{ get; }
		string Fax				{ get; }
		string Web				{ get; }
		string Email			{ get; }

		string Country			{ get; }
		string Postcode			{ get; }
		string City				{ get; }
		string Street			{ get; }
		string Street2			{ get; }

		IPersonConst.Person PersonType { get; }

		void SetCompany			(System.Guid clientID, string name);
		void SetDescription		(System.Guid clientID, string desc);
		void SetTitle			(System.Guid clientID, string title);
		void SetFirstName		(System.Guid clientID, string fname);
		void SetLastName		(System.Guid clientID, string lname);
		void SetBirth			(System.Guid clientID, DateTime birth);
		void SetFon				(System.Guid clientID, string fon);
		void SetFon2			(System.Guid clientID, string fon2);
		void SetFax				(System.Guid clientID, string fax);
		void SetWeb				(System.Guid clientID, string web);
		void SetEmail			(System.Guid clientID, string email);

		void SetCountry			(System.Guid clientID, string country);
		void SetPostcode		(System.Guid clientID, string postcode);
		void SetCity			(System.Guid clientID, string city);
		void SetStreet			(System.Guid clientID, string street);
		void SetStreet2			(System.Guid clientID, string street2);

		/// <summary>
		/// PersonType is written by SetPersonFlag, which takes the same IPersonConst.Person type.
		/// </summary>
		void SetPersonFlag		(System.Guid clientID, IPersonConst.Person flag);
	}
}
