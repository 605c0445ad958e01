// Dragon Simulator on the stand-in engine: one command a line on standard input, the screen after each.
using System;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		var game = new Game();
		Console.WriteLine("Dragon Simulator. Commands: show, click NAME, tap NAME X Y, press NAME, release NAME, send NAME METHOD, slide NAME VALUE, choose NAME ITEM, key NAME, unkey NAME, tilt X, wait N, quit.");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Console.WriteLine("> " + line);
			string screen = game.Do(line);
			if (screen == null) break;
			Console.WriteLine(screen);
		}
	}
}
