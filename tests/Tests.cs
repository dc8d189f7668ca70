/*
 * Checks with xunit that, after PatchTainted's static constructor runs, a dead wearer leaves
 * apparel unmarked, and that marked apparel still reads as not worn by a corpse.
 */
#:package xunit.v3@3.2.2
#:project ../src
#:property PublishAot=false
using HarmonyLib;
using RimWorld;
using RimworldNoTainted;
using System.Runtime.CompilerServices;
using Xunit;

public class PatchTaintedTests
{
	public PatchTaintedTests()
	{
		// Runs once per test instance, but the static constructor itself runs only once per
		// process.
		RuntimeHelpers.RunClassConstructor(typeof(PatchTainted).TypeHandle);
	}

	[Fact]
	public void KilledPawnsApparelIsLeftUnmarked()
	{
		var apparel = new Apparel();
		apparel.Notify_PawnKilled();
		Assert.False(Traverse.Create(apparel).Field("wornByCorpseInt").GetValue<bool>());
	}

	[Fact]
	public void MarkedApparelReadsNotWornByCorpse()
	{
		var apparel = new Apparel();
		// Sets the private flag through Harmony's Traverse, so the getter is tested apart from
		// Notify_PawnKilled.
		Traverse.Create(apparel).Field("wornByCorpseInt").SetValue(true);
		Assert.False(apparel.WornByCorpse);
	}
}
