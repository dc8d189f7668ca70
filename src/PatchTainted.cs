/*
 * Keeps apparel from ever counting as worn by a corpse: at startup two Harmony patches clear its
 * private worn-by-corpse flag after a pawn dies and before each read.
 */
using Verse;
using RimWorld;
using HarmonyLib;
using System.Reflection;


namespace RimworldNoTainted
{
	[StaticConstructorOnStartup]
	public class PatchTainted
	{
		static PatchTainted()
		{
			var harmony = new Harmony("daltatia.removetaintedclothes");
			// As a prefix, this clears the flag before the getter runs, so apparel flagged earlier
			// also reads false.
			harmony.Patch( // when the worn-by-corpse status is read
				AccessTools.PropertyGetter(typeof(Apparel), "WornByCorpse"),
				prefix: new HarmonyMethod(typeof(PatchTainted).GetMethod("ChangeTaintedStatus"))
			);
			harmony.Patch( // when the pawn is killed
				AccessTools.Method(typeof(Apparel), "Notify_PawnKilled"),
				postfix: new HarmonyMethod(typeof(PatchTainted).GetMethod("ChangeTaintedStatus"))
			);

			Log.Message("No Tainted mod loaded v.1.0.0.4.");
		}

		public static void ChangeTaintedStatus(Apparel __instance)
		{
			// Harmony fills the parameter named __instance with the patched apparel; Traverse
			// writes the field by reflection.
			Traverse.Create(__instance).Field("wornByCorpseInt").SetValue(false);
		}
	}
}
