// Stand-in for the game's own code, which cannot be had here.
namespace Verse
{
	public class StaticConstructorOnStartup : System.Attribute
	{
	}

	public static class Log
	{
		public static void Message(string text)
		{
			System.Console.WriteLine(text);
		}
	}
}

namespace RimWorld
{
	public class Apparel
	{
		private bool wornByCorpseInt;

		public bool WornByCorpse => wornByCorpseInt;

		public void Notify_PawnKilled()
		{
			wornByCorpseInt = true;
		}
	}
}
