using System;
using Oracle.Determinations.Engine;
using Oracle.Determinations.Common;
using Oracle.Determinations.Masquerade.Util;

namespace Com.BELMEVEL.Functions
{
	// v1.0.0: first version
	public class LastDayInMonth : CustomFunction
	{
		public override object Evaluate(EntityInstance entityInstance, object[] parameters)
		{
			object result = null;

			if (parameters.Length == 0)
				return result; // return null

			object param = parameters[0];
			Date date = null;
			try
			{
				// Test if the parameter is a date
				date = (Date)param;
			}
			catch(Exception)
			{
				// A parameter that is not a Date yields null instead of an error.
				return result; // return null;
			}
			if (date == null)
				return result; // a null parameter casts without error, but is no Date either

			// Get the number of days in the month
			int year = date.GetYear() + 1900;
			// GetMonth is zero-based and GetYear is offset from 1900, so both are shifted back to
			// calendar values. For example, GetMonth() of 1 means February.
			int month = date.GetMonth() + 1;
			int monthDays = 0;

			switch(month)
			{
				case 1: case 3: case 5: case 7: case 8: case 10: case 12:
					monthDays = 31;
					break;
				case 4: case 6: case 9: case 11:
					monthDays = 30;
					break;
				// Only month 2 reaches this branch, since every other calendar month is listed
				// above.
				default: // February
					if (IsLeapYear(year))
						monthDays = 29;
					else
						monthDays = 28;
					break;
			}

			// return a masqueraded Date with the same year and month. But modify the day to be the last day of the month
			DateTime actualDate = new DateTime(year, month, monthDays);
			Date maskedDate = new Date(actualDate);
			result = maskedDate;
			return result;
		}

		public bool IsLeapYear(int year)
		{
			bool retVal;
			// && binds tighter than ||, so century years count as leap only when divisible by 400.
			// So 1900 gets 28 February days, while 2000 and 2024 get 29.
			if (year % 4 == 0 && year % 100 != 0 || year % 400 == 0)
				retVal = true;
			else
				retVal = false;
			return retVal;
		}
	}
}
