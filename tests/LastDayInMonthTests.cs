/*
 * Checks LastDayInMonth through Evaluate and IsLeapYear: dates are wrapped in Date, results are
 * compared as strings, and empty, non-date or null arguments must give null.
 */
using System;
using Oracle.Determinations.Masquerade.Util;
using Xunit;

namespace Com.BELMEVEL.Functions.Tests
{
	public class LastDayInMonthTests
	{
		[Theory]
		[InlineData("2023-01-15", "2023-01-31")]
		[InlineData("2023-04-15", "2023-04-30")]
		[InlineData("2024-02-10", "2024-02-29")]
		[InlineData("2023-02-03", "2023-02-28")]
		public void EvaluateGivesLastDayOfMonth(string date, string lastDay)
		{
			object result = new LastDayInMonth().Evaluate(null, new object[] { new Date(DateTime.Parse(date)) });
			// The expected strings use the yyyy-MM-dd form that Date.ToString produces.
			Assert.Equal(lastDay, result.ToString());
		}

		[Fact]
		public void EvaluateGivesNullWithoutDate()
		{
			LastDayInMonth function = new LastDayInMonth();
			Assert.Null(function.Evaluate(null, new object[0]));
			Assert.Null(function.Evaluate(null, new object[] { "hello" }));
			Assert.Null(function.Evaluate(null, new object[] { null }));
		}

		[Fact]
		public void IsLeapYearKeepsCenturyRule()
		{
			LastDayInMonth function = new LastDayInMonth();
			// 1900 divides by 100 but not by 400, so it is not a leap year; 2000 divides by 400,
			// so it is.
			Assert.False(function.IsLeapYear(1900));
			Assert.True(function.IsLeapYear(2000));
		}
	}
}
