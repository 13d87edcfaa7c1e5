/*
 * Runs a puzzle level with four timed-press button puzzles, a pie-placing board, five arithmetic
 * scale boards, a swinging-element light puzzle, a key and a portal. init builds a fresh state,
 * and load and save keep that state in a binary stream in one fixed order. processEvent is called
 * with each interaction event and routes it. Drag events drive the press buttons and the swinging
 * elements, Up events handle clicks, navigation and item placement, and Update events animate the
 * swings and check the light pattern. Solved puzzles stamp blockers and locks, and later
 * navigation and clicks check those stamps with wasStamped.
 */
using UnityEngine;
using System;
using System.IO;

	public class Level15 : LevelBase15
	{
	
		/// <summary>
		/// The same array is passed to initQuests as both arguments. processEvent builds the pie
		/// quest names at run time as "GetPie" + (i + 1), so GetPie1 to GetPie5 must keep those
		/// exact names.
		/// </summary>
		private static string[] quests = { "GetPie4", "SolveSimon1", "GetPie3", "SolveSimon2", "GetPie1", "SolveSimon3", "GetPie2", "SolveSimon4", "GetPie5", "OpenClosed", "SolveBoard1", "SolveBoard2", "SolveBoard3", "SolveBoard4", "SolveBoard5", "SolveLight", "GetKey", "UseKey" };
		
		/// <summary>
		/// Enum values double as item numbers: Key is 0 and Pie1 to Pie5 are 1 to 5. usingItem(0)
		/// tests for the key and usingItem(1 + i) tests for pie index i. The offsets and elements
		/// passed to initItems follow this same order.
		/// </summary>
		private enum Items
		{
			Key,
			Pie1,
			Pie2,
			Pie3,
			Pie4,
			Pie5
		}
		
		/// <summary>
		/// Press durations in seconds: a press from min up to mid counts as short, and one from mid
		/// up to max counts as long.
		/// </summary>
		private const float min = 0.0F;
		private const float mid = 0.55F;
		private const float max = 8.0F;
		
		/// <summary>
		/// Index 0 is the short range [0, 0.55) and index 1 is the long range [0.55, 8.0). Each
		/// range includes its lower bound and excludes its upper bound, so a press of exactly 0.55
		/// s counts as long.
		/// </summary>
		private static readonly Vector2[] keys = { new Vector2(min, mid), new Vector2(mid, max) };		
		
		/// <summary>
		/// Time.time when the current press on each button started, or -1 while no press is
		/// running.
		/// </summary>
		private static float signal1 = -1, signal2 = -1, signal3 = -1, signal4 = -1;
		/// <summary>
		/// Sliding windows holding the most recent press durations, oldest first. They start at -1,
		/// which lies below min, so a window can only match once every slot holds a real press.
		/// </summary>
		private static float[] signals1 = { -1, -1, -1, -1};
		private static float[] signals2 = { -1, -1, -1, -1};
		private static float[] signals3 = { -1, -1, -1, -1, -1};
		private static float[] signals4 = { -1, -1, -1, -1, -1, -1}; 
		/// <summary>
		/// Target patterns as indices into keys, one per window slot, so each must be as long as
		/// its window. For example, {0, 0, 0, 1} asks for three short presses followed by one long
		/// one.
		/// </summary>
		private static int[] signals1Keys = { 0, 0, 0, 1 };
		private static int[] signals2Keys = { 0, 0, 1, 0 };
		private static int[] signals3Keys = { 0, 1, 0, 0, 1};
		private static int[] signals4Keys = { 0, 1, 0, 0, 1, 0};
		
		private static ParticleSystem pParticlesSand;
		
		/// <summary>
		/// Records whether each pie's GetPie quest has been solved, so the quest is only reported
		/// on the first pickup.
		/// </summary>
		private static bool[] solvedGetPies;
		/// <summary>
		/// One entry per pie slot in cList: -1 when the slot is empty, otherwise the pie index 0 to
		/// 4.
		/// </summary>
		private static int[] placed;
		/// <summary>
		/// One entry per scale slot in ssList: 0 when the slot is empty, otherwise the pie number 1
		/// to 5. The board equations therefore compare pie numbers.
		/// </summary>
		private static int[] scales;
		/// <summary>
		/// Time origin of each swinging element's damped motion. The Update handler computes
		/// elapsed = Time.time - stamps[i].
		/// </summary>
		private static float[] stamps = new float[9];
		
		/// <summary>
		/// Target slot arrangements as pie indices. For correctPlaced, slot 0 needs Pie4 (index 3),
		/// slot 1 needs Pie2, slot 2 needs Pie5, slot 3 needs Pie3 and slot 4 needs Pie1.
		/// </summary>
		private static int[] correctPlaced = new int [] { 3, 1, 4, 2, 0};
		private static int[] correctPlacedSecret = new int [] { 2, 0, 4, 3, 1};
		private static int[] correctPlacedSecret2 = new int [] { 0, 2, 4, 1, 3};
		
		
		/// <summary>
		/// Reads fields in exactly the order save writes them. Each array is stored as an Int32
		/// length followed by its elements, so reordering either method breaks existing streams.
		/// Array sizes come from the stream, which means the target arrangements and signal
		/// patterns are replaced too.
		/// </summary>
		public static void load(BinaryReader reader)
		{
			solvedGetPies = new bool[reader.ReadInt32()];
			
			for (int i=0; i<solvedGetPies.Length; ++i)
			{
				solvedGetPies[i] = reader.ReadBoolean();
			}
			
			signal1 = reader.ReadSingle();
			
			signals1 = new float[reader.ReadInt32()];
			
			for (int i=0; i<signals1.Length; ++i)
			{
				signals1[i] = reader.ReadSingle();
			}
			
			signals1Keys = new int[reader.ReadInt32()];
			
			for (int i=0; i<signals1Keys.Length; ++i)
			{
				signals1Keys[i] = reader.ReadInt32();
			}
			
			signal2 = reader.ReadSingle();
			
			signals2 = new float[reader.ReadInt32()];
			
			for (int i=0; i<signals2.Length; ++i)
			{
				signals2[i] = reader.ReadSingle();
			}
			
			signals2Keys = new int[reader.ReadInt32()];
			
			for (int i=0; i<signals2Keys.Length; ++i)
			{
				signals2Keys[i] = reader.ReadInt32();
			}
			
			signal3 = reader.ReadSingle();
			
			signals3 = new float[reader.ReadInt32()];
			
			for (int i=0; i<signals3.Length; ++i)
			{
				signals3[i] = reader.ReadSingle();
			}
			
			signals3Keys = new int[reader.ReadInt32()];
			
			for (int i=0; i<signals3Keys.Length; ++i)
			{
				signals3Keys[i] = reader.ReadInt32();
			}
			
			signal4 = reader.ReadSingle();
			
			signals4 = new float[reader.ReadInt32()];
			
			for (int i=0; i<signals4.Length; ++i)
			{
				signals4[i] = reader.ReadSingle();
			}
			
			signals4Keys = new int[reader.ReadInt32()];
			
			for (int i=0; i<signals4Keys.Length; ++i)
			{
				signals4Keys[i] = reader.ReadInt32();
			}
			
			stamps = new float[reader.ReadInt32()];
			
			for (int i=0; i<stamps.Length; ++i)
			{
				stamps[i] = reader.ReadSingle();
			}
			
			placed = new int[reader.ReadInt32()];
			
			for (int i=0; i<placed.Length; ++i)
			{
				placed[i] = reader.ReadInt32();
			}
			
			correctPlaced = new int[reader.ReadInt32()];
			
			for (int i=0; i<correctPlaced.Length; ++i)
			{
				correctPlaced[i] = reader.ReadInt32();
			}
			
			correctPlacedSecret = new int[reader.ReadInt32()];
			
			for (int i=0; i<correctPlacedSecret.Length; ++i)
			{
				correctPlacedSecret[i] = reader.ReadInt32();
			}
			
			correctPlacedSecret2 = new int[reader.ReadInt32()];
			
			for (int i=0; i<correctPlacedSecret2.Length; ++i)
			{
				correctPlacedSecret2[i] = reader.ReadInt32();
			}
			
			scales = new int[reader.ReadInt32()];
			
			for (int i=0; i<scales.Length; ++i)
			{
				scales[i] = reader.ReadInt32();
			}
		}
		
		/// <summary>
		/// Writes the same sequence that load reads. solvedGetPies, placed and scales are only
		/// created by init or load, so one of those must run first.
		/// </summary>
		public static void save(BinaryWriter writer)
		{
			writer.Write(solvedGetPies.Length);
			
			for (int i=0; i<solvedGetPies.Length; ++i)
			{
				writer.Write(solvedGetPies[i]);
			}
			
			writer.Write(signal1);
			
			writer.Write(signals1.Length);
			
			for (int i=0; i<signals1.Length; ++i)
			{
				writer.Write(signals1[i]);
			}
			
			writer.Write(signals1Keys.Length);
			
			for (int i=0; i<signals1Keys.Length; ++i)
			{
				writer.Write(signals1Keys[i]);
			}
			
			writer.Write(signal2);
			
			writer.Write(signals2.Length);
			
			for (int i=0; i<signals2.Length; ++i)
			{
				writer.Write(signals2[i]);
			}
			
			writer.Write(signals2Keys.Length);
			
			for (int i=0; i<signals2Keys.Length; ++i)
			{
				writer.Write(signals2Keys[i]);
			}
			
			writer.Write(signal3);
			
			writer.Write(signals3.Length);
			
			for (int i=0; i<signals3.Length; ++i)
			{
				writer.Write(signals3[i]);
			}
			
			writer.Write(signals3Keys.Length);
			
			for (int i=0; i<signals3Keys.Length; ++i)
			{
				writer.Write(signals3Keys[i]);
			}
			
			writer.Write(signal4);
			
			writer.Write(signals4.Length);
			
			for (int i=0; i<signals4.Length; ++i)
			{
				writer.Write(signals4[i]);
			}
			
			writer.Write(signals4Keys.Length);
			
			for (int i=0; i<signals4Keys.Length; ++i)
			{
				writer.Write(signals4Keys[i]);
			}
			
			writer.Write(stamps.Length);
			
			for (int i=0; i<stamps.Length; ++i)
			{
				writer.Write(stamps[i]);
			}
			
			writer.Write(placed.Length);
			
			for (int i=0; i<placed.Length; ++i)
			{
				writer.Write(placed[i]);
			}
			
			writer.Write(correctPlaced.Length);
			
			for (int i=0; i<correctPlaced.Length; ++i)
			{
				writer.Write(correctPlaced[i]);
			}
			
			writer.Write(correctPlacedSecret.Length);
			
			for (int i=0; i<correctPlacedSecret.Length; ++i)
			{
				writer.Write(correctPlacedSecret[i]);
			}
			
			writer.Write(correctPlacedSecret2.Length);
			
			for (int i=0; i<correctPlacedSecret2.Length; ++i)
			{
				writer.Write(correctPlacedSecret2[i]);
			}
			
			writer.Write(scales.Length);
			
			for (int i=0; i<scales.Length; ++i)
			{
				writer.Write(scales[i]);
			}
		}
	
		public static void init()
		{
			// initLevel runs before initItems and initQuests here.
			CameraControls.cameraDistanceThreshold = 150;
			
			initLevel();
	
			// Item offsets and elements are listed in Items order: the key first, then Pie1 to
			// Pie5.
			initItems(
				typeof(Items),
				new ItemTransformOffset[] { 
					new ItemTransformOffset(-0.01f, 0, 0, -11.4f, -56.46f, -137.2f, 25),
					new ItemTransformOffset(-0.02f, 0.07f, 0, -14.25f, 171.8f, -8.9f, 10.85225f),
					new ItemTransformOffset(-0.02f, 0.07f, 0, -14.25f, 171.8f, -8.9f, 10.85225f),
					new ItemTransformOffset(-0.02f, 0.07f, 0, -14.25f, 171.8f, -8.9f, 10.85225f),
					new ItemTransformOffset(-0.02f, 0.07f, 0, -14.25f, 171.8f, -8.9f, 10.85225f),
					new ItemTransformOffset(-0.02f, 0.07f, 0, -14.25f, 171.8f, -8.9f, 10.85225f)
				},
				new Element[] { item_chestKeyPickup, item_pie1, item_pie2, item_pie3, item_pie4, item_pie5 }
			);
			
			initQuests(quests, quests);
			
			// Fresh state for a new game: no pie quests solved, all five pie slots empty (-1), and
			// all 18 scale slots empty (0).
			solvedGetPies = new bool[5];
			placed = new int[] { -1, -1, -1, -1, -1 };
			scales = new int[18];
			
			for (int i=0; i<bList.Length; ++i)
			{
				// Backdating by 10000 s makes the swing negligible. The Update formula divides by
				// 0.225 * 10000² + 1, about 22.5 million, so the element rests at state near 0.
				stamps[i] = -10000F;
				CameraControls.setElementAxis( bList[i], Vector3.up, RepeatMode.Repeat );
			}
			
			CameraControls.setElementAxis( rotatorHint1, Vector3.up, RepeatMode.Repeat );
			CameraControls.setElementAxis( rotatorHint2, Vector3.up, RepeatMode.Repeat );
			CameraControls.setElementAxis( rotatorHint3, Vector3.up, RepeatMode.Repeat );
			
			camDeviceD.cameraCrane = deviceDCrane;
			camDeviceD.cameraType = CameraType.LookCraneHorizontal;
			
			camDeviceD.cameraCrane = deviceDCrane;
			camDeviceD.cameraType = CameraType.LookCraneHorizontal;
			
			camDeviceD.cameraCrane = deviceDCrane;
			camDeviceD.cameraType = CameraType.LookCraneHorizontal;
			
			foreach( Element e in blinkShortList ) e.animateMaterialTo = -1.0F;
			foreach( Element e in blinkLongList ) e.animateMaterialTo = -1.0F;
			
			// These start disabled and are enabled later: the key pickup by the light puzzle, pie5
			// by the fourth button, chestZoom by the fifth board, and note3 by a secret
			// arrangement.
			item_chestKeyPickup.usable = false;
			item_pie5.usable = false;
			chestZoom.usable = false;
			chestKey.visible = false;
			note3.usable = false;
			
			// The particles are parented under portalEnergy with worldPositionStays false, so they
			// take its local frame. They stay inactive until the key is placed.
			portalParticles = (GameObject) UnityEngine.Object.Instantiate( Resources.Load( "PortalParticles" ) );
			portalParticles.transform.SetParent( portalEnergy.gameObject.transform, false );
			portalParticles.SetActive( false );
			

			chestKey.visible = false;
			
			portalEnergy.visible = false;
			
			portal.usable = false;
			
			button4.dragPriority = true;
			
			chestKey.soundActivate = new Sound( AudioLib.gateStoneInsert, false, 50, 70, 1 );
		
			portal.soundLoop = new Sound( AudioLib.portalAmbience, true, 50, 70, 1 );
			portalEnergy.soundActivate = new Sound( AudioLib.portalOpen, false, 50, 70, 1 );
			
			foreach( Element e in rotatorHintList ) e.soundLoop = new Sound( AudioLib.stoneCaseSlide, true, 1, 18, 0.8F );
			foreach( Element e in blinkShortList ) e.soundActivate = new Sound( AudioLib.lightSignalShort, 0.35f );
			foreach( Element e in blinkLongList ) e.soundActivate = new Sound( AudioLib.lightSignalLong, 0.35f );
			
			blockerB.soundSlide = new Sound( AudioLib.hugeStoneSlide, true, 150, 350, 1 );
			blockerC.soundSlide = new Sound( AudioLib.hugeStoneSlide, true, 150, 550, 1 );
			blockerD.soundSlide = new Sound( AudioLib.hugeStoneSlide, true, 150, 550, 1 );
			blockerE.soundSlide = new Sound( AudioLib.stoneCaseSlide, true, 50, 70, 0.6F );
			
			noteRock.soundActivate = new Sound( AudioLib.stoneDrop, 0.5f );
			
			foreach( Element e in item_pieList ) e.soundActivate = new Sound( AudioLib.stoneClickShort, false, 50, 70, 1 );
			
			closed2.soundSlide = new Sound( AudioLib.hugeStoneSlide, true, 100, 150, 1 );
			foreach( Element e in lockList ) e.soundSlide = new Sound( AudioLib.stoneCaseSlide, true, 50, 150, 1 );
			doorOne.soundSlide = new Sound( AudioLib.hugeStoneSlide, true, 100, 200, 1 );
			keyDoorR.soundSlide = new Sound( AudioLib.stoneCaseSlide, true, 50, 70, 1 );
			
			foreach( Element e in bList ) e.soundCustom = new Sound( AudioLib.smallStoneSwing, 0.6f );
			
			flap.soundSlide = new Sound( AudioLib.stoneCaseSlide, true, 50, 70, 0.6f );

			
			
			// The sand particles are looked up by object name and stopped until the correct pie
			// arrangement opens the doors.
			pParticlesSand = GameObject.Find ("PParticlesSand").GetComponent<ParticleSystem>();
			pParticlesSand.Stop ();
			
			// Each pair gives the loop sound played while moving between two cameras. The first
			// pair has null as its source camera.
			initMovementSounds( 
				new CameraPairSound( null, camMain, new Sound( AudioLib.sandWalk, true, 50, 70, 1 ) ),
				
				new CameraPairSound( camMain, camDeviceA, new Sound( AudioLib.sandWalk, true, 50, 70, 1 ) ),
				new CameraPairSound( camMain, camDeviceB, new Sound( AudioLib.sandWalk, true, 50, 70, 1 ) ),
				new CameraPairSound( camMain, camDeviceC, new Sound( AudioLib.sandRun, true, 50, 70, 1 ) ),
				new CameraPairSound( camMain, camDeviceD, new Sound( AudioLib.sandRun, true, 50, 70, 1 ) ),
				new CameraPairSound( camMain, camFront, new Sound( AudioLib.sandWalk, true, 50, 70, 1 ) ),
				
				new CameraPairSound( camFront, camTablePuzzle, new Sound( AudioLib.stoneWalk, true, 50, 70, 1 ) ),
				new CameraPairSound( camFront, camDeviceC, new Sound( AudioLib.stoneRun, true, 50, 70, 1 ) ),
				new CameraPairSound( camFront, camDeviceD, new Sound( AudioLib.stoneRun, true, 50, 70, 1 ) ),
				new CameraPairSound( camFront, camDown1, new Sound( AudioLib.stoneRun, true, 50, 70, 1 ) ),
				
				new CameraPairSound( camDown1, camDown2, new Sound( AudioLib.stoneWalk, true, 50, 70, 1 ) ),
				
				new CameraPairSound( camDown2, camBoard1, new Sound( AudioLib.stoneWalk, true, 50, 70, 1 ) ),
				new CameraPairSound( camDown2, camDown3, new Sound( AudioLib.stoneRun, true, 50, 70, 1 ) ),
				
				new CameraPairSound( camDown3, camBoard2, new Sound( AudioLib.stoneWalk, true, 50, 70, 1 ) ),
				new CameraPairSound( camDown3, camDown4, new Sound( AudioLib.stoneRun, true, 50, 70, 1 ) ),
				
				new CameraPairSound( camDown4, camBoard3, new Sound( AudioLib.stoneWalk, true, 50, 70, 1 ) ),
				new CameraPairSound( camDown4, camDown5, new Sound( AudioLib.stoneRun, true, 50, 70, 1 ) ),
				
				new CameraPairSound( camDown5, camBoard4, new Sound( AudioLib.stoneWalk, true, 50, 70, 1 ) ),
				new CameraPairSound( camDown5, camDown6, new Sound( AudioLib.stoneRun, true, 50, 70, 1 ) ),
				
				new CameraPairSound( camDown6, camBoard5, new Sound( AudioLib.stoneWalk, true, 50, 70, 1 ) ),
				new CameraPairSound( camDown6, camDown7, new Sound( AudioLib.stoneRun, true, 50, 70, 1 ) ),
				
				new CameraPairSound( camDown7, camLaserPuzzle, new Sound( AudioLib.sandRun, true, 50, 70, 1 ) ),
				new CameraPairSound( camDown7, camDown8, new Sound( AudioLib.sandRun, true, 50, 70, 1 ) ),
				new CameraPairSound( camDown7, camChest, new Sound( AudioLib.sandRun, true, 50, 70, 1 ) )
			);
			
			// camMain is the starting view.
			CameraControls.pushCamera( camMain );
		}
		
		/// <summary>
		/// Returns true only on a DragEnd over a focused button after which the whole window fits
		/// its pattern. While dragging, the button state rises at 4 per second and the start time
		/// is recorded once. On release, the window shifts left, the new duration is appended, and
		/// a short or long blink is shown. For example, with pattern {0, 0, 0, 1}, presses of 0.2,
		/// 0.3, 0.1 and 1.0 s pass.
		/// </summary>
		private static bool handleTimedSignal( InteractionEventType type, Element button, ref float signal, ref float[] signals, ref int[] signalKeys, Element blinkShort, Element blinkLong )
		{
			if ( type == InteractionEventType.Drag || type == InteractionEventType.DragEnd )
			{
				bool doSignal = type == InteractionEventType.DragEnd;
				
				if ( button.focused )
				{
					stateOffset(button, Time.deltaTime*4, true);
					
					if ( signal == -1 ) signal = Time.time;
					
					if ( doSignal )
					{
						for (int i=0; i < signals.Length-1; ++i)
						{
							signals[i] = signals[i+1];
						}
						
						signals[signals.Length-1] = Time.time - signal;
						
						// Reset so the next drag starts a new timing.
						signal = -1; 
						
						// A duration below 0 also counts as long here, because the short branch
						// requires >= 0.
						stampNow( signals[signals.Length-1] >= 0 && signals[signals.Length-1] < mid ? blinkShort : blinkLong, 5 );
						
						bool ok = true;
						
						for (int i=0; i < signals.Length; ++i)
						{
							Vector2 span = keys[signalKeys[i]];
							
							ok &= signals[i] >= span.x && signals[i] < span.y;
						}
						
						if ( ok )
						{
							return true;
						}
					}
				}
			}
			
			return false;
		}
		
		/// <summary>
		/// Returns false when any listed scale slot is empty (0). Without this, empty boards such
		/// as 0 == 0 + 0 would satisfy the equations.
		/// </summary>
		private static bool scalesValid( int[] notZero)
		{
			foreach(int i in notZero)
			{
				if (scales[i]==0) return false;
			}
			return true;
		}
		
		public static void processEvent( InteractionEventType type )
		{
			// All four checks run on every event, and handleTimedSignal ignores events other than
			// Drag and DragEnd. Each success stamps the blocker that the matching navigation click
			// checks with wasStamped.
			if (handleTimedSignal(type, button1, ref signal1, ref signals1, ref signals1Keys, blinkShort1, blinkLong1) )
			{
				stampNow( blockerB, 0.5F, 0.25f );
				CameraControls.showActionCamera( camMain, 1.5F, 0.25F, 0.5F );
				solveQuest("SolveSimon1");
			}
			
			if (handleTimedSignal(type, button2, ref signal2, ref signals2, ref signals2Keys, blinkShort2, blinkLong2) )
			{
				stampNow( blockerC, 0.5F, 0.25f );
				CameraControls.showActionCamera( camMain, 1.5F, 0.25F, 0.5F );
				solveQuest("SolveSimon2");
			}
			
			if (handleTimedSignal(type, button3, ref signal3, ref signals3, ref signals3Keys, blinkShort3, blinkLong3) )
			{
				stampNow( blockerD, 0.5F, 0.25f );
				CameraControls.showActionCamera( camMain, 1.5F, 0.25F, 0.5F );
				solveQuest("SolveSimon3");
			}
			
			if (handleTimedSignal(type, button4, ref signal4, ref signals4, ref signals4Keys, blinkShort4, blinkLong4) )
			{
				// The fourth button also makes pie5 collectable and shows the table camera instead
				// of the main one.
				item_pie5.usable = true;
				stampNow( blockerE, 0.5F, 0.25f );
				CameraControls.showActionCamera( camTablePuzzle, 1.5F, 0.25F, 0.5F );
				solveQuest("SolveSimon4");
			}
			
			if ( type == InteractionEventType.Drag || type == InteractionEventType.DragEnd )
			{
				bool doSignal = type == InteractionEventType.DragEnd;
			
				for ( int i=0; i<bList.Length; ++i )
				{
					if ( bList[i].focused )
					{
						// While dragging, the origin is shifted by up to 0.3 s either way,
						// depending on the horizontal drag difference, which sets the phase of the
						// swing.
						stamps[i] = Time.time - Mathf.Clamp( 0.5F * CameraControls.difference.x, -0.3F, 0.3F );
					
						if ( doSignal )
						{
							// Smaller drags push the origin back further, into the damped tail of
							// the swing. Each subtracted amount is a whole number of sine periods
							// (2π / 4.5 ≈ 1.396 s): 3 periods below 0.1, 2 below 0.4, 1 below 0.7,
							// and none otherwise. The phase stays the same and only the amplitude
							// shrinks. For example, difference.x = 0.1 gives fraction ≈ 0.167, so
							// about 2.79 s is subtracted and the amplitude falls to roughly 1 /
							// 2.75.
							float fraction = Mathf.Abs( CameraControls.difference.x ) * 0.5F / 0.3F;
							
							if ( fraction < 0.1 )
							{
								stamps[i] -= (float)( 4.0F * Math.PI * 1.0F / 3.0F );
							}
							else if ( fraction < 0.4 )
							{
								stamps[i] -= (float)( 4.0F * Math.PI * (2.0F / 3.0F) / 3.0F );
							}
							else if ( fraction < 0.7 )
							{
								stamps[i] -= (float)( 4.0F * Math.PI * (1.0F / 3.0F) / 3.0F );
							}
						}
					}
				}
			}
			
			if ( type == InteractionEventType.Up )
			{
			 
				if (noteRock.focused)
				{
					stampNow( noteRock );
				}
				
				if ( portal.focused )
				{
					// Leaving through the portal mutes its ambient loop.
					CameraControls.finishLevel( camThroughPortal );
					portal.soundLoop.source.mute = true;
				}
				
				if ( item_chestKeyPickup.focused )
				{
					CameraControls.takeItem<Items>( Items.Key );
					solveQuest("GetKey");
				}
				
				// The key effects happen only when stampNow on chestKey returns true. The key is
				// removed from the inventory and the portal is enabled.
				if ( usingItem(0) && placeKey.hit)
				{
					if ( stampNow( chestKey, 2 ) )
					{
						portal.usable = true;
						placeKey.usable = false;
						CameraControls.removeUsedItem();
						chestKey.visible = true;
						portalEnergy.visible = true;
						if (portalParticles) portalParticles.SetActive(true);
						
						solveQuest("UseKey");
					}
				}
				
				// Some moves are gated by stamps left by solved puzzles: right needs blockerB,
				// backRight blockerC, backLeft blockerD, down1 closed2, and board2 to board5 need
				// lock1 to lock4.
				if ( left.focused ) CameraControls.pushCamera( camDeviceA, (Element)null, 0.8F, false );
				if ( right.focused && wasStamped( blockerB ) ) CameraControls.pushCamera( camDeviceB, (Element)null, 1, false );
				if ( backRight.focused && wasStamped( blockerC ) ) CameraControls.pushCamera( camDeviceC, (Element)null, 1.5F, false );
				if ( backLeft.focused && wasStamped( blockerD ) ) CameraControls.pushCamera( camDeviceD, (Element)null, 1.5F, false );
				if ( front.focused ) CameraControls.pushCamera( camFront, (Element)null, 1, false );
				
				if ( table.focused ) CameraControls.pushCamera( camTablePuzzle, (Element)null, 1, false );
				if ( chestZoom.focused ) CameraControls.pushCamera( camChest, (Element)null, 1, false );
				
				
				if ( down1.focused && wasStamped( closed2 ) ) CameraControls.pushCamera( camDown1, (Element)null, 1, false );
				if ( down2.focused ) CameraControls.pushCamera( camDown2, (Element)null, 1, false );
				if ( down3.focused ) CameraControls.pushCamera( camDown3, (Element)null, 1, false );
				if ( down4.focused ) CameraControls.pushCamera( camDown4, (Element)null, 1, false );
				if ( down5.focused ) CameraControls.pushCamera( camDown5, (Element)null, 1, false );
				if ( down6.focused ) CameraControls.pushCamera( camDown6, (Element)null, 1, false );
				if ( down7.focused ) CameraControls.pushCamera( camDown7, (Element)null, 1, false );
				if ( down8.focused ) CameraControls.pushCamera( camDown8, (Element)null, 1, false );
				
				if ( laserPuzzle.focused ) CameraControls.pushCamera( camLaserPuzzle, (Element)null, 1, false );
				
				if ( board1.focused ) CameraControls.pushCamera( camBoard1, (Element)null, 1, false );
				if ( board2.focused && wasStamped( lock1 ) ) CameraControls.pushCamera( camBoard2, (Element)null, 1, false );
				if ( board3.focused && wasStamped( lock2 ) ) CameraControls.pushCamera( camBoard3, (Element)null, 1, false );
				if ( board4.focused && wasStamped( lock3 ) ) CameraControls.pushCamera( camBoard4, (Element)null, 1, false );
				if ( board5.focused && wasStamped( lock4 ) ) CameraControls.pushCamera( camBoard5, (Element)null, 1, false );
				
				// Stays -1 unless a pie is the item in use, in which case it holds that pie's item
				// number (1 + index). This decides below whether a click picks pieces up or places
				// one.
				int itemUsed = -1;
			
				for ( int i=0; i<placed.Length; ++i )
				{
					if ( item_pieList[i].focused )
					{
						// Pie i is taken as item number 1 + i, matching the Items enum.
						CameraControls.takeItem( item_pieList[i], 1 + i, true, true );
						
						if ( !solvedGetPies[i] )
						{
							solvedGetPies[i] = true;
							solveQuest( "GetPie" + ( i + 1 ) );
						}
					}
					
					if ( usingItem( 1 + i ) )
					{
						itemUsed = 1 + i;
					}
				}
				
				// With no pie in hand, clicking a filled slot or scale slot returns its pie to the
				// inventory and empties the slot.
				if ( itemUsed == -1 )
				{
					for ( int i=0; i<placed.Length; ++i )
					{
						if ( cList[i].focused && placed[i] != -1 )
						{
							CameraControls.takeItem( item_pieList[placed[i]], 1+placed[i], true, true );
		
							placed[i] = -1;
						}
					}
					
					for ( int j=0; j < ssList.Length; ++j )
					{
						if ( ssList[j].hit )
						{
							if (scales[j]!=0)
							{
							
								// Scale slots store pie numbers, so scales[j] - 1 gives the pie
								// index.
								CameraControls.takeItem( item_pieList[scales[j]-1], 1+scales[j]-1, true, true );
								
								scales[j] = 0;
							}
						}
					}
				}
				else
				{
					bool correct = true;
					
					bool secretDoors = true;
					
					bool secretBoard = true;
					
					// Placing a pie puts it in the hit slot, first returning any pie already
					// there. It copies the slot's transform and records the pie index. Every slot
					// is then compared with all three target arrangements. An empty slot (-1)
					// never matches, so all five slots must be filled.
					for ( int i=0; i<placed.Length; ++i )
					{
						if ( cList[i].hit )
						{
							if ( placed[i] != -1 ) CameraControls.takeItem( item_pieList[placed[i]], 1+placed[i], true, true  );

							item_pieList[itemUsed-1].gameObject.transform.position = cList[i].gameObject.transform.position;
							item_pieList[itemUsed-1].gameObject.transform.rotation = cList[i].gameObject.transform.rotation;
							item_pieList[itemUsed-1].gameObject.transform.localScale = cList[i].gameObject.transform.localScale; 
							
							item_pieList[itemUsed-1].visible = true;
							item_pieList[itemUsed-1].usable = false;
							CameraControls.removeUsedItem();
							
							placed[i] = itemUsed-1;
							
							Debug.Log( "placed[" + i + "] = " + placed[i] );
						}
						
						if ( placed[i] != correctPlaced[i] ) correct = false;
						if ( placed[i] != correctPlacedSecret[i] ) secretDoors = false;
						if ( placed[i] != correctPlacedSecret2[i] ) secretBoard = false;
					}
					
					// The doors only open when stampNow on closed1 returns true. Checking correct
					// first avoids calling stampNow for wrong arrangements.
					if ( correct && stampNow( closed1 ) )
					{
						stampNow( closed2 );
						CameraControls.showActionCamera( camActionDoorOpen, 1.5F, 0, 0.5F );
						pParticlesSand.Play();
						
						solveQuest("OpenClosed");
					}
					
					// Either secret arrangement opens the flap and makes note3 usable.
					if ( (secretDoors || secretBoard ) && stampNow( flap, 1, 0.5F ) )
					{
						CameraControls.showActionCamera( camDeviceB, 2, 0.25f, 0.5F );
						
						note3.usable = true;
					}
					
					for ( int i=0; i < ssList.Length; ++i )
					{
						if ( ssList[i].hit )
						{
							if (scales[i]!=0)
							{
							
								CameraControls.takeItem( item_pieList[scales[i]-1], 1+scales[i]-1, true, true );
							}
						
							item_pieList[itemUsed-1].gameObject.transform.position = ssList[i].gameObject.transform.position;
							item_pieList[itemUsed-1].gameObject.transform.rotation = ssList[i].gameObject.transform.rotation;
							item_pieList[itemUsed-1].gameObject.transform.localScale = ssList[i].gameObject.transform.localScale; 
							
							item_pieList[itemUsed-1].visible = true;
							item_pieList[itemUsed-1].usable = false;
							CameraControls.removeUsedItem();
							
							
							// Scale slots store the item number, which equals the pie number 1 to
							// 5.
							scales[i] = itemUsed-1+1;
						}
					}
					
					//first board
					if ((scales[0]==scales[1]+scales[2]) && scalesValid(new int[]{0,1,2}) && stampNow( lock1, 1, 0.5F ))
					{
						CameraControls.showActionCamera( camActionBoard1, 2, 0.25F, 0.5F );
						
						solveQuest("SolveBoard1");
					}
					
					//second board
					if ((scales[3]+scales[4]==scales[5]+scales[6]) && scalesValid(new int[]{3,4,5,6}) && stampNow( lock2, 1, 0.5F ))
					{
						CameraControls.showActionCamera( camActionBoard2, 2, 0.25F, 0.5F );
						
						solveQuest("SolveBoard2");
					}
					
					//third board
					if ((scales[7]==scales[8]-scales[9]) && scalesValid(new int[]{7,8,9}) && stampNow( lock3, 1, 0.5F ))
					{
						CameraControls.showActionCamera( camActionBoard3, 2, 0.25F, 0.5F );
						
						solveQuest("SolveBoard3");
					}
					
					//fourth board
					if ((scales[10]-scales[11]==scales[12]-scales[13]) && scalesValid(new int[]{10,11,12,13}) && stampNow( lock4, 1, 0.5F ))
					{
						CameraControls.showActionCamera( camActionBoard4, 2, 0.25F, 0.5F );
						
						solveQuest("SolveBoard4");
					}
					
					//fifth board
					if ((-scales[14]==-scales[15]+scales[16]-scales[17]) && scalesValid(new int[]{14,15,16,17}) && stampNow( doorOne, 1, 0.5F ))
					{
						chestZoom.usable = true;
						CameraControls.showActionCamera( camActionBoard5, 2, 0.25F, 0.5F );
						
						solveQuest("SolveBoard5");
					}
				}
			}
			
			if ( type == InteractionEventType.Update )
			{
				// The hint rotators turn continuously at 0.2 per second, with the second turning
				// the opposite way.
				stateOffset( rotatorHint1, Time.deltaTime * 0.2F, true );
				stateOffset( rotatorHint2, - Time.deltaTime * 0.2F, true );
				stateOffset( rotatorHint3, Time.deltaTime * 0.2F, true );
				
				// Once a blink element's state reaches 1, it is stamped with -3.
				foreach( Element e in blinkShortList ) if ( e.current == 1.0F ) stampNow( e, -3 );
				foreach( Element e in blinkLongList ) if ( e.current == 1.0F ) stampNow( e, -3 );
				
				for ( int i=0; i<bList.Length; ++i )
				{
					// Visibility is rebuilt on every frame, so the light pattern below reflects
					// only the current swing amplitudes.
					rsList[i].visible = true;
					rList[i].visible = false;
				
					float prev = bList[i].current;
					
					float elapsed = Time.time - stamps[i];
					
					// Damped oscillation with angular speed 4.5. Its amplitude envelope is 1 /
					// (0.225 * elapsed² + 1), which is 1 at elapsed 0 and 0.5 at about 2.1 s.
					float x = (Mathf.Sin( 4.5F * elapsed ) / ( 0.225F * elapsed * elapsed + 1.0F ));
					
					stateSet( bList[i], x * 0.17F, true );
					
					float curr = bList[i].current;
					
					// The swing sound plays on the return from a large swing, when |x| > 0.4 and
					// the state is moving back toward 0, unless it is already playing.
					if ( x > 0.4F && curr < prev && !bList[i].soundCustom.isPlaying() )
					{
						AudioPlayer.play( bList[i].soundCustom );
					}
					
					if ( x < -0.4F && curr > prev && !bList[i].soundCustom.isPlaying() )
					{
						AudioPlayer.play( bList[i].soundCustom );
					}
					
					// A swing past 0.2 in either direction shows the rList element in place of its
					// rsList element.
					if ( Mathf.Abs( x ) > 0.2F )
					{
						rsList[i].visible = false;
						rList[i].visible = true;
					}
				}
				
				// Needs r3, r5, r7 and r9 visible while r1, r2, r4, r6 and r8 are hidden, all in
				// the same frame. The effects run only when stampNow on keyDoorR returns true.
				if ( r3.visible && r5.visible && r7.visible && r9.visible && !r1.visible && !r2.visible && !r4.visible && !r6.visible && !r8.visible )
				{
					if ( stampNow( keyDoorR, 0.5F ) )
					{
						stampNow( keyDoorL, 0.5F );
						
						item_chestKeyPickup.usable = true;
						CameraControls.showActionCamera( camActionLaserPuzzle, 1.5F, 0, 0.5F );
						
						solveQuest("SolveLight");
					}
				}
				
				// A button that is not being pressed sinks back at 8 per second, twice the rate at
				// which pressing raises it.
				if ( !button1.focused ) stateOffset( button1, -Time.deltaTime*8, true);
				if ( !button2.focused ) stateOffset( button2, -Time.deltaTime*8, true);
				if ( !button3.focused ) stateOffset( button3, -Time.deltaTime*8, true);
				if ( !button4.focused ) stateOffset( button4, -Time.deltaTime*8, true);
			}
			
		}
	}
