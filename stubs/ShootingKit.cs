// Stand-ins for the shooting kit and the ad service: they print what they are set to.
using System;
using UnityEngine;

public enum Area { Any }

public class GoalDetermine { public static Action<bool, Area> EventFinishShoot; }

public class DemoShoot { public bool IsWallKick { set => Console.WriteLine("wall kick " + value); } }

public class AutoResetAfterShootFinish { public bool RandomNewPos { set => Console.WriteLine("random position " + value); } }

public class GKDebug { public void onValueChanged_LevelGK(float value) => Console.WriteLine("keeper level " + value); }

public class Ads : MonoBehaviour { public void ShowAd() => Console.WriteLine("(an ad)"); }
