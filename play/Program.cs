// The start: a console program that does the host's part. Usage:
//   dotnet run --project play -- [COUNTRIES.csv] [--seed N]
// then one command a line on standard input (see README.md).
using System;
using System.IO;
using UnityEngine;

namespace Play
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string countries = Path.Combine(AppContext.BaseDirectory, "countries.csv");
			int? seed = null;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--seed")
					seed = int.Parse(args[++i]);
				else
					countries = args[i];
			}
			Game.Start(countries, seed);
			string line;
			while ((line = Console.In.ReadLine()) != null)
				if (!Game.Command(line))
					return 0;
			Player.End();
			return 0;
		}
	}
}
