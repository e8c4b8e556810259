/*
 * Declares one booked line on a receipt, linked by BonID and ProductID. It keeps its own name,
 * variant, description, id number, image flag, quantity, unit, price, rebate and tax fields beside
 * the product key.
 */
using System;

namespace cashDESKi
{
	/// <summary>
	/// Summary description for iBookProduct.
	/// </summary>
	public interface IProductBooking : IDBO, IArchive
	{
		/// <summary>
		/// PriceExcludeRabatt, EndPrice, GetRabattValue and StatisticQuantity are read-only and
		/// have no Set counterpart. Every stored field from BonID to TaxSign has one.
		/// </summary>
		float PriceExcludeRabatt { get; }
		float EndPrice { get; }
		float GetRabattValue { get; }
		int StatisticQuantity { get; }
		int BonID				{ get; }
		int ProductID			{ get; }		// Foreign Key = Product (Product DB-ID)
		string Name				{ get; }
		string VariantName		{ get; }
		string Description		{ get; }
		string IdNo				{ get; }
		bool ImageFlag			{ get; }
		
		float Quantity			{ get; }
		float UnitDefault		{ get; }
		string UnitSign			{ get; }
		float PriceDefault		{ get; }
		float Price				{ get; }
		float Rebate			{ get; }
		float Tax				{ get; }
		string TaxSign			{ get; }

		/// <summary>
		/// ProdFlag is a separate flag word, set with SetProdFlag and tested with IsProdFlagExists,
		/// apart from the Flag inherited from IDBO. CreateTime has no setter here.
		/// </summary>
		int ProdFlag			{ get; }
		DateTime CreateTime		{ get; }

		void SetBonID			(System.Guid clientID, int id);
		void SetProductID		(System.Guid clientID, int id);
		void SetName			(System.Guid clientID, string name);
		void SetVariantName		(System.Guid clientID, string name);
		void SetDescription		(System.Guid clientID, string desc);
		void SetIDNo			(System.Guid clientID, string idNo);
		void SetImageFlag		(System.Guid clientID, bool img);

		void SetQuantity		(System.Guid clientID, float quantity);
		void SetUnitDefault		(System.Guid clientID, float unitDef);
		void SetUnitSign		(System.Guid clientID, string unitSign);
		void SetPriceDefault	(System.Guid clientID, float priceDef);
		void SetPrice			(System.Guid clientID, float price);
		void SetRebate			(System.Guid clientID, float rebate);
		void SetTax				(System.Guid clientID, float tax);
		void SetTaxSign			(System.Guid clientID, string taxSign);

		void SetProdFlag		(System.Guid clientID, int prodFlag);
		bool IsProdFlagExists(int prodFlag);
	}
}
