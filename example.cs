/*
 * Runs PatchTainted's static constructor, tells a new apparel its wearer died, then logs its
 * WornByCorpse value.
 */
#:project src
#:property PublishAot=false
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RimworldNoTainted.PatchTainted).TypeHandle);
var apparel = new RimWorld.Apparel();
apparel.Notify_PawnKilled();
Verse.Log.Message("Killed pawn's apparel worn by corpse: " + apparel.WornByCorpse);
