// Does the engine's part: hands the command line to LastDayInMonth and prints what comes back.
using System;
using Com.BELMEVEL.Functions;
using Oracle.Determinations.Masquerade.Util;

object[] parameters = new object[args.Length];
for (int i = 0; i < args.Length; i++)
{
	DateTime value;
	if (DateTime.TryParse(args[i], out value))
		parameters[i] = new Date(value);
	else
		parameters[i] = args[i];
}
Console.WriteLine(new LastDayInMonth().Evaluate(null, parameters) ?? "null");
