/*
 * Declares a happy-hour value whose CalculatePrice maps one price to another. Its list adds
 * nothing to IDBOList.
 */
using System;
namespace cashDESKi
{
	public interface IHappyHour : IDBO
	{
		int Value				{ get; }

		void SetValue			(System.Guid clientID, int value);
		float CalculatePrice	(float price);
	}

	public interface IHappyHourList : IDBOList
	{
	}
}
