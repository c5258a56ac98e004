#:project ../Game.csproj
using UnityEngine;

// Plays the engine's part: the first script at start-up, then one editor gizmo pass.
UserPrefs.sharedInstance();
new DrawWaypoints().OnDrawGizmos();
var c = Gizmos.color;
Console.WriteLine($"Gizmo colour: {c.r}, {c.g}, {c.b}");
Console.WriteLine($"Restore button disabled: {GameConstants.isRestoreButtonDisabled()}");
