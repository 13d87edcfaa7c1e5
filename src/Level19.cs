/*
 * Initialises the level through its base and pushes the main camera; events are ignored, and
 * demoStateOffset always commits.
 */
using UnityEngine;

public class Level19 : LevelBase19
{
	public Level19()
	{
	}

	private static void demoStateOffset(ConstraintState state, float change)
	{
		stateOffset(state, change, true);
	}
	
	public static void init()
	{
		LevelBase19.initLevel();
		
		CameraControls.pushCamera(camMain, (Element)null, 1, false, false);
	}
	
	public static void processEvent(InteractionEventType type)
	{
	}
}
