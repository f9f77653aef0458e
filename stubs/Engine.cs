// Stands in for the rule engine: only the types and members that LastDayInMonth uses.
using System;

namespace Oracle.Determinations.Common
{
}

namespace Oracle.Determinations.Engine
{
	public abstract class CustomFunction
	{
		public abstract object Evaluate(EntityInstance entityInstance, object[] parameters);
	}

	public class EntityInstance
	{
	}
}

namespace Oracle.Determinations.Masquerade.Util
{
	public class Date
	{
		private DateTime value;

		public Date(DateTime value)
		{
			this.value = value;
		}

		public int GetYear()
		{
			return value.Year - 1900;
		}

		public int GetMonth()
		{
			return value.Month - 1;
		}

		public override string ToString()
		{
			return value.ToString("yyyy-MM-dd");
		}
	}
}
