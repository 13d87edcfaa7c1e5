/*
 * Runs one level made of linked puzzles: four knight-move boards, four timed button-row puzzles,
 * an ordered four-button sequence, two rotating laser chains, and a key that opens the exit
 * portal. init builds every puzzle array, sound and camera setting and pushes the first camera.
 * processEvent is then called once per interaction type: Drag and DragEnd work the puzzle start
 * levers, Up handles zooms, presses and item use, and Update advances timers, movements and the
 * running timed puzzles. Puzzles unlock one another through shared static state: lids stamped by
 * one puzzle gate the next, the ksSolved and pSolved counters open the front door and the later
 * timed puzzles, and the two laser targets arm the final gate timer. save and load write and read
 * the changing state in one fixed order, so the two must stay in step.
 */
using UnityEngine;
using System;
using System.IO;

public class Level17 : LevelBase17
{
	/// <summary>
	/// Key is the enum's first member, so its ordinal is 0. That is the item index given to
	/// takeItem at pickup, and it matches the literal 0 checked by usingItem when the key is
	/// placed. Adding a member before Key would break that match.
	/// </summary>
	private enum Items { Key };

	/// <summary>
	/// Both arrays come from regularHotspots in init. getNextlaserHotspot reads hotspots4 up to
	/// index 4, so it needs at least five entries. hotspots5[1] is the return target for sequence
	/// buttons after a wrong press. Neither array is written by save or read by load.
	/// </summary>
	static Hotspot[] hotspots4;
	static Hotspot[] hotspots5;

	/// <summary>
	/// Holds one pending move target per sequence button, or null when that button is not moving.
	/// Update moves each non-null entry and sets it back to null once the button's current value
	/// equals the hotspot's position.
	/// </summary>
	static Hotspot[] sequenceButtonsTargetHotspots;
	/// <summary>
	/// Holds the pending rotation target for each laser element, indexed in step with
	/// bLaserRotations and rLaserRotations. While an entry is non-null, clicks on that element are
	/// ignored, so one rotation must finish before the next can start.
	/// </summary>
	static Hotspot[] bLasersTargetHotspots;
	static Hotspot[] rLasersTargetHotspots;

	/// <summary>
	/// init finds this by name and stops it. It starts playing when the first of the k2 or k3
	/// knight boards is finished, at the point where ksSolved reaches 1.
	/// </summary>
	static ParticleSystem pParticlesSand;

	/// <summary>
	/// Timed row puzzle state. p1 holds the pressable elements row by row, and p1CorrectElements
	/// holds the right element for each row. p1Active and p1Inactive are per-row indicators that
	/// doPuzzle toggles. p1Time is -1 while idle; otherwise it is the run time, counted in
	/// 1.5-second rows. p1DoneElements records, for each row, whether the press in that row was
	/// right.
	/// </summary>
	static Element[][] p1;
	static Element[] p1CorrectElements;
	static Element[] p1Active;
	static Element[] p1Inactive;
	static float p1Time;
	static bool[] p1DoneElements;

	/// <summary>
	/// Same layout as the p1 fields; init fills p2 with two rows of two buttons each.
	/// </summary>
	static Element[][] p2;
	static Element[] p2CorrectElements;
	static Element[] p2Active;
	static Element[] p2Inactive;
	static float p2Time;
	static bool[] p2DoneElements;

	/// <summary>
	/// Same layout as the p1 fields; init fills p3 with three rows of three buttons, and its start
	/// lever needs p3Lid stamped first.
	/// </summary>
	static Element[][] p3;
	static Element[] p3CorrectElements;
	static Element[] p3Active;
	static Element[] p3Inactive;
	static float p3Time;
	static bool[] p3DoneElements;

	/// <summary>
	/// Same layout as the p1 fields; init fills p5 with four rows of three buttons, and its start
	/// lever needs p5Lid stamped first.
	/// </summary>
	static Element[][] p5;
	static Element[] p5CorrectElements;
	static Element[] p5Active;
	static Element[] p5Inactive;
	static float p5Time;
	static bool[] p5DoneElements;

	/// <summary>
	/// Knight board state. k1Elements and k1GlowElements are parallel 20-slot arrays of squares and
	/// their glow markers. k1CurrentElement is the square the piece stands on. k1TargetElements
	/// lists the squares to reach in order, and k1TargetElementsHints shows one hint per target.
	/// k1TargetElementsHintsInactive has one entry fewer: entry i stands for hint i+1.
	/// </summary>
	static Element k1CurrentElement;
	static Element[] k1TargetElements;
	static Element[] k1TargetElementsHints;
	static Element[] k1TargetElementsHintsInactive;
	static Element[] k1Elements;
	static Element[] k1GlowElements;

	/// <summary>
	/// Same layout as the k1 fields. In init, some slots of k2Elements and k2GlowElements are null,
	/// marking squares the board lacks.
	/// </summary>
	static Element k2CurrentElement;
	static Element[] k2TargetElements;
	static Element[] k2TargetElementsHints;
	static Element[] k2TargetElementsHintsInactive;
	static Element[] k2Elements;
	static Element[] k2GlowElements;

	/// <summary>
	/// Same layout as the k1 fields, with null slots in the k3 square and glow arrays.
	/// </summary>
	static Element k3CurrentElement;
	static Element[] k3TargetElements;
	static Element[] k3TargetElementsHints;
	static Element[] k3TargetElementsHintsInactive;
	static Element[] k3Elements;
	static Element[] k3GlowElements;

	/// <summary>
	/// Same layout as the k1 fields, with null slots in the k4 square and glow arrays.
	/// </summary>
	static Element k4CurrentElement;
	static Element[] k4TargetElements;
	static Element[] k4TargetElementsHints;
	static Element[] k4TargetElementsHintsInactive;
	static Element[] k4Elements;
	static Element[] k4GlowElements;

	/// <summary>
	/// The four buttons of the ordered sequence puzzle. They must be pressed in array order, index
	/// 0 through 3.
	/// </summary>
	static Element[] sequenceButtons;

	/// <summary>
	/// The rotation arrays hold the clickable elements whose current value selects each beam
	/// segment in setLasers. The laser arrays hold every beam and miss segment, so setLasers can
	/// hide them all before showing the current path.
	/// </summary>
	static Element[] bLaserRotations;
	static Element[] rLaserRotations;
	static Element[] bLasers;
	static Element[] rLasers;

	/// <summary>
	/// ksSolved counts finished boards, but only the k2 and k3 boards increment it; Update drives
	/// frontDoor toward ksSolved / 2. pSolved counts finished p1 and p2 puzzles, and
	/// enableHardPuzzles runs when it reaches exactly 2. currentSequence is the index of the next
	/// button expected; when it reaches 4, the sequence is solved.
	/// </summary>
	static int ksSolved;
	static int pSolved;
	static int currentSequence;

	/// <summary>
	/// Each delay is -1 while idle. stampTimer arms it, and Update polls it through waitForTimer
	/// with waits of 2.5, 0.75 and 0.5 seconds respectively.
	/// </summary>
	static float dEndGate;
	static float dActivateSequenceButtons;
	static float dResetSequence;

	/// <summary>
	/// Counts the seconds laserB3Miss has been shown without a break. It is reset to 0 on any
	/// Update frame where that beam is hidden.
	/// </summary>
	static float secretLaserShootingTime;

	/// <summary>
	/// These flags make sure each of their quests is solved only once. They are saved, so reaching
	/// the same state again after a reload does not solve the quest a second time.
	/// </summary>
	static bool solvedCrossTheBridge;
	static bool solvedRLasers;
	static bool solvedBLasers;

	/// <summary>
	/// Hides the base class's quests with its own list. Every string passed to LevelBase.solveQuest
	/// in this class appears here with the same spelling, including "SolveTime3".
	/// </summary>
	static new string[] quests = { "SolveKnight1", "SolveKnight4", "SolveKnight3", "SolveKnight2",
						"SolveTimer1", "SolveTimer2", "SolveTime3", "SolveTimer5", "SolveSequence", "GetKey", "CrossTheBridge", "SolveRLasers", "SolveBLasers",
							"UseKey" };

	/// <summary>
	/// Restores the level state in exactly the order save writes it. Each array is rebuilt from an
	/// int32 count followed by that many entries, so it replaces the array init built. Hotspot
	/// arrays and the particle system are not in the stream.
	/// </summary>
	public static void load( BinaryReader reader ) 
	{
		// A jagged array is stored as the row count, then each row's own count followed by that
		// row's elements.
		p1 = new Element[ reader.ReadInt32() ][];
		for ( int i = 0; i < p1.Length; i++ )
		{
			p1[i] = new Element[ reader.ReadInt32() ];
			for ( int e = 0; e < p1[i].Length; e++ )
			{
				p1[i][e] = CameraControls.readElement( reader );
			}
		}

		p1CorrectElements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < p1CorrectElements.Length; e++ )
		{
			p1CorrectElements[e] = CameraControls.readElement( reader );
		}

		p1Active = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < p1Active.Length; e++ )
		{
			p1Active[e] = CameraControls.readElement( reader );
		}

		p1Inactive = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < p1Inactive.Length; e++ )
		{
			p1Inactive[e] = CameraControls.readElement( reader );
		}

		// The run time is restored as saved. A value above -1 makes Update resume calling doPuzzle
		// for this grid whenever camPuzzle1 is the top camera.
		p1Time = reader.ReadSingle();

		p1DoneElements = new bool[ reader.ReadInt32() ];
		for ( int e = 0; e < p1DoneElements.Length; e++ )
		{
			p1DoneElements[e] = reader.ReadBoolean();
		}

		p2 = new Element[ reader.ReadInt32() ][];
		for ( int i = 0; i < p2.Length; i++ )
		{
			p2[i] = new Element[ reader.ReadInt32() ];
			for ( int e = 0; e < p2[i].Length; e++ )
			{
				p2[i][e] = CameraControls.readElement( reader );
			}
		}

		p2CorrectElements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < p2CorrectElements.Length; e++ )
		{
			p2CorrectElements[e] = CameraControls.readElement( reader );
		}

		p2Active = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < p2Active.Length; e++ )
		{
			p2Active[e] = CameraControls.readElement( reader );
		}

		p2Inactive = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < p2Inactive.Length; e++ )
		{
			p2Inactive[e] = CameraControls.readElement( reader );
		}

		p2Time = reader.ReadSingle();

		p2DoneElements = new bool[ reader.ReadInt32() ];
		for ( int e = 0; e < p2DoneElements.Length; e++ )
		{
			p2DoneElements[e] = reader.ReadBoolean();
		}

		p3 = new Element[ reader.ReadInt32() ][];
		for ( int i = 0; i < p3.Length; i++ )
		{
			p3[i] = new Element[ reader.ReadInt32() ];
			for ( int e = 0; e < p3[i].Length; e++ )
			{
				p3[i][e] = CameraControls.readElement( reader );
			}
		}

		p3CorrectElements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < p3CorrectElements.Length; e++ )
		{
			p3CorrectElements[e] = CameraControls.readElement( reader );
		}

		p3Active = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < p3Active.Length; e++ )
		{
			p3Active[e] = CameraControls.readElement( reader );
		}

		p3Inactive = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < p3Inactive.Length; e++ )
		{
			p3Inactive[e] = CameraControls.readElement( reader );
		}

		p3Time = reader.ReadSingle();

		p3DoneElements = new bool[ reader.ReadInt32() ];
		for ( int e = 0; e < p3DoneElements.Length; e++ )
		{
			p3DoneElements[e] = reader.ReadBoolean();
		}

		p5 = new Element[ reader.ReadInt32() ][];
		for ( int i = 0; i < p5.Length; i++ )
		{
			p5[i] = new Element[ reader.ReadInt32() ];
			for ( int e = 0; e < p5[i].Length; e++ )
			{
				p5[i][e] = CameraControls.readElement( reader );
			}
		}

		p5CorrectElements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < p5CorrectElements.Length; e++ )
		{
			p5CorrectElements[e] = CameraControls.readElement( reader );
		}

		p5Active = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < p5Active.Length; e++ )
		{
			p5Active[e] = CameraControls.readElement( reader );
		}

		p5Inactive = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < p5Inactive.Length; e++ )
		{
			p5Inactive[e] = CameraControls.readElement( reader );
		}

		p5Time = reader.ReadSingle();

		p5DoneElements = new bool[ reader.ReadInt32() ];
		for ( int e = 0; e < p5DoneElements.Length; e++ )
		{
			p5DoneElements[e] = reader.ReadBoolean();
		}

		// The current square is a single element, with no count in front of it, unlike the arrays
		// around it.
		k1CurrentElement = CameraControls.readElement( reader );
		k1TargetElements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k1TargetElements.Length; e++ )
		{
			k1TargetElements[e] = CameraControls.readElement( reader );
		}
		k1TargetElementsHints = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k1TargetElementsHints.Length; e++ )
		{
			k1TargetElementsHints[e] = CameraControls.readElement( reader );
		}
		k1TargetElementsHintsInactive = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k1TargetElementsHintsInactive.Length; e++ )
		{
			k1TargetElementsHintsInactive[e] = CameraControls.readElement( reader );
		}
		k1Elements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k1Elements.Length; e++ )
		{
			k1Elements[e] = CameraControls.readElement( reader );
		}
		k1GlowElements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k1GlowElements.Length; e++ )
		{
			k1GlowElements[e] = CameraControls.readElement( reader );
		}

		k2CurrentElement = CameraControls.readElement( reader );
		k2TargetElements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k2TargetElements.Length; e++ )
		{
			k2TargetElements[e] = CameraControls.readElement( reader );
		}
		k2TargetElementsHints = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k2TargetElementsHints.Length; e++ )
		{
			k2TargetElementsHints[e] = CameraControls.readElement( reader );
		}
		k2TargetElementsHintsInactive = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k2TargetElementsHintsInactive.Length; e++ )
		{
			k2TargetElementsHintsInactive[e] = CameraControls.readElement( reader );
		}
		k2Elements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k2Elements.Length; e++ )
		{
			k2Elements[e] = CameraControls.readElement( reader );
		}
		k2GlowElements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k2GlowElements.Length; e++ )
		{
			k2GlowElements[e] = CameraControls.readElement( reader );
		}

		k3CurrentElement = CameraControls.readElement( reader );
		k3TargetElements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k3TargetElements.Length; e++ )
		{
			k3TargetElements[e] = CameraControls.readElement( reader );
		}
		k3TargetElementsHints = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k3TargetElementsHints.Length; e++ )
		{
			k3TargetElementsHints[e] = CameraControls.readElement( reader );
		}
		k3TargetElementsHintsInactive = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k3TargetElementsHintsInactive.Length; e++ )
		{
			k3TargetElementsHintsInactive[e] = CameraControls.readElement( reader );
		}
		k3Elements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k3Elements.Length; e++ )
		{
			k3Elements[e] = CameraControls.readElement( reader );
		}
		k3GlowElements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k3GlowElements.Length; e++ )
		{
			k3GlowElements[e] = CameraControls.readElement( reader );
		}

		k4CurrentElement = CameraControls.readElement( reader );
		k4TargetElements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k4TargetElements.Length; e++ )
		{
			k4TargetElements[e] = CameraControls.readElement( reader );
		}
		k4TargetElementsHints = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k4TargetElementsHints.Length; e++ )
		{
			k4TargetElementsHints[e] = CameraControls.readElement( reader );
		}
		k4TargetElementsHintsInactive = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k4TargetElementsHintsInactive.Length; e++ )
		{
			k4TargetElementsHintsInactive[e] = CameraControls.readElement( reader );
		}
		k4Elements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k4Elements.Length; e++ )
		{
			k4Elements[e] = CameraControls.readElement( reader );
		}
		k4GlowElements = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < k4GlowElements.Length; e++ )
		{
			k4GlowElements[e] = CameraControls.readElement( reader );
		}

		sequenceButtons = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < sequenceButtons.Length; e++ )
		{
			sequenceButtons[e] = CameraControls.readElement( reader );
		}

		bLaserRotations = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < bLaserRotations.Length; e++ )
		{
			bLaserRotations[e] = CameraControls.readElement( reader );
		}
		rLaserRotations = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < rLaserRotations.Length; e++ )
		{
			rLaserRotations[e] = CameraControls.readElement( reader );
		}
		bLasers = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < bLasers.Length; e++ )
		{
			bLasers[e] = CameraControls.readElement( reader );
		}
		rLasers = new Element[ reader.ReadInt32() ];
		for ( int e = 0; e < rLasers.Length; e++ )
		{
			rLasers[e] = CameraControls.readElement( reader );
		}

		// The counters, the four timers and the three quest flags come last, in the same order
		// that save writes them.
		ksSolved = reader.ReadInt32();
		pSolved = reader.ReadInt32();
		currentSequence = reader.ReadInt32();

		dEndGate = reader.ReadSingle();
		dActivateSequenceButtons = reader.ReadSingle();
		dResetSequence = reader.ReadSingle();
		secretLaserShootingTime = reader.ReadSingle();

		solvedCrossTheBridge = reader.ReadBoolean();
		solvedRLasers = reader.ReadBoolean();
		solvedBLasers = reader.ReadBoolean();
	}

	/// <summary>
	/// Mirrors load field for field. Changing the order or the type of any write here without the
	/// same change in load makes every later read land on the wrong bytes.
	/// </summary>
	public static void save( BinaryWriter writer ) 
	{
		// The row count and then each row's length are written as int32, so load can size the
		// jagged array before reading its elements.
		writer.Write( p1.Length );
		for ( int i = 0; i < p1.Length; i++ )
		{
			writer.Write( p1[i].Length );
			for ( int e = 0; e < p1[i].Length; e++ )
			{
				CameraControls.writeElement( writer, p1[i][e] );
			}
		}

		writer.Write( p1CorrectElements.Length );
		for ( int e = 0; e < p1CorrectElements.Length; e++ )
		{
			CameraControls.writeElement( writer, p1CorrectElements[e] );
		}

		writer.Write( p1Active.Length );
		for ( int e = 0; e < p1Active.Length; e++ )
		{
			CameraControls.writeElement( writer, p1Active[e] );
		}

		writer.Write( p1Inactive.Length );
		for ( int e = 0; e < p1Inactive.Length; e++ )
		{
			CameraControls.writeElement( writer, p1Inactive[e] );
		}

		writer.Write( p1Time );

		// The bools are written one per entry after their count, matching the ReadBoolean loop in
		// load.
		writer.Write( p1DoneElements.Length );
		for ( int e = 0; e < p1DoneElements.Length; e++ )
		{
			writer.Write( p1DoneElements[e] );
		}

		writer.Write( p2.Length );
		for ( int i = 0; i < p2.Length; i++ )
		{
			writer.Write( p2[i].Length );
			for ( int e = 0; e < p2[i].Length; e++ )
			{
				CameraControls.writeElement( writer, p2[i][e] );
			}
		}

		writer.Write( p2CorrectElements.Length );
		for ( int e = 0; e < p2CorrectElements.Length; e++ )
		{
			CameraControls.writeElement( writer, p2CorrectElements[e] );
		}

		writer.Write( p2Active.Length );
		for ( int e = 0; e < p2Active.Length; e++ )
		{
			CameraControls.writeElement( writer, p2Active[e] );
		}

		writer.Write( p2Inactive.Length );
		for ( int e = 0; e < p2Inactive.Length; e++ )
		{
			CameraControls.writeElement( writer, p2Inactive[e] );
		}

		writer.Write( p2Time );

		writer.Write( p2DoneElements.Length );
		for ( int e = 0; e < p2DoneElements.Length; e++ )
		{
			writer.Write( p2DoneElements[e] );
		}

		writer.Write( p3.Length );
		for ( int i = 0; i < p3.Length; i++ )
		{
			writer.Write( p3[i].Length );
			for ( int e = 0; e < p3[i].Length; e++ )
			{
				CameraControls.writeElement( writer, p3[i][e] );
			}
		}

		writer.Write( p3CorrectElements.Length );
		for ( int e = 0; e < p3CorrectElements.Length; e++ )
		{
			CameraControls.writeElement( writer, p3CorrectElements[e] );
		}

		writer.Write( p3Active.Length );
		for ( int e = 0; e < p3Active.Length; e++ )
		{
			CameraControls.writeElement( writer, p3Active[e] );
		}

		writer.Write( p3Inactive.Length );
		for ( int e = 0; e < p3Inactive.Length; e++ )
		{
			CameraControls.writeElement( writer, p3Inactive[e] );
		}

		writer.Write( p3Time );

		writer.Write( p3DoneElements.Length );
		for ( int e = 0; e < p3DoneElements.Length; e++ )
		{
			writer.Write( p3DoneElements[e] );
		}

		writer.Write( p5.Length );
		for ( int i = 0; i < p5.Length; i++ )
		{
			writer.Write( p5[i].Length );
			for ( int e = 0; e < p5[i].Length; e++ )
			{
				CameraControls.writeElement( writer, p5[i][e] );
			}
		}

		writer.Write( p5CorrectElements.Length );
		for ( int e = 0; e < p5CorrectElements.Length; e++ )
		{
			CameraControls.writeElement( writer, p5CorrectElements[e] );
		}

		writer.Write( p5Active.Length );
		for ( int e = 0; e < p5Active.Length; e++ )
		{
			CameraControls.writeElement( writer, p5Active[e] );
		}

		writer.Write( p5Inactive.Length );
		for ( int e = 0; e < p5Inactive.Length; e++ )
		{
			CameraControls.writeElement( writer, p5Inactive[e] );
		}

		writer.Write( p5Time );

		writer.Write( p5DoneElements.Length );
		for ( int e = 0; e < p5DoneElements.Length; e++ )
		{
			writer.Write( p5DoneElements[e] );
		}

		// The current square is written with no count, matching the single readElement call in
		// load.
		CameraControls.writeElement( writer, k1CurrentElement );
		writer.Write( k1TargetElements.Length );
		for ( int e = 0; e < k1TargetElements.Length; e++ )
		{
			CameraControls.writeElement( writer, k1TargetElements[e] );
		}
		writer.Write( k1TargetElementsHints.Length );
		for ( int e = 0; e < k1TargetElementsHints.Length; e++ )
		{
			CameraControls.writeElement( writer, k1TargetElementsHints[e] );
		}
		writer.Write( k1TargetElementsHintsInactive.Length );
		for ( int e = 0; e < k1TargetElementsHintsInactive.Length; e++ )
		{
			CameraControls.writeElement( writer, k1TargetElementsHintsInactive[e] );
		}
		writer.Write( k1Elements.Length );
		for ( int e = 0; e < k1Elements.Length; e++ )
		{
			CameraControls.writeElement( writer, k1Elements[e] );
		}
		writer.Write( k1GlowElements.Length );
		for ( int e = 0; e < k1GlowElements.Length; e++ )
		{
			CameraControls.writeElement( writer, k1GlowElements[e] );
		}

		CameraControls.writeElement( writer, k2CurrentElement );
		writer.Write( k2TargetElements.Length );
		for ( int e = 0; e < k2TargetElements.Length; e++ )
		{
			CameraControls.writeElement( writer, k2TargetElements[e] );
		}
		writer.Write( k2TargetElementsHints.Length );
		for ( int e = 0; e < k2TargetElementsHints.Length; e++ )
		{
			CameraControls.writeElement( writer, k2TargetElementsHints[e] );
		}
		writer.Write( k2TargetElementsHintsInactive.Length );
		for ( int e = 0; e < k2TargetElementsHintsInactive.Length; e++ )
		{
			CameraControls.writeElement( writer, k2TargetElementsHintsInactive[e] );
		}
		writer.Write( k2Elements.Length );
		for ( int e = 0; e < k2Elements.Length; e++ )
		{
			CameraControls.writeElement( writer, k2Elements[e] );
		}
		writer.Write( k2GlowElements.Length );
		for ( int e = 0; e < k2GlowElements.Length; e++ )
		{
			CameraControls.writeElement( writer, k2GlowElements[e] );
		}

		CameraControls.writeElement( writer, k3CurrentElement );
		writer.Write( k3TargetElements.Length );
		for ( int e = 0; e < k3TargetElements.Length; e++ )
		{
			CameraControls.writeElement( writer, k3TargetElements[e] );
		}
		writer.Write( k3TargetElementsHints.Length );
		for ( int e = 0; e < k3TargetElementsHints.Length; e++ )
		{
			CameraControls.writeElement( writer, k3TargetElementsHints[e] );
		}
		writer.Write( k3TargetElementsHintsInactive.Length );
		for ( int e = 0; e < k3TargetElementsHintsInactive.Length; e++ )
		{
			CameraControls.writeElement( writer, k3TargetElementsHintsInactive[e] );
		}
		writer.Write( k3Elements.Length );
		for ( int e = 0; e < k3Elements.Length; e++ )
		{
			CameraControls.writeElement( writer, k3Elements[e] );
		}
		writer.Write( k3GlowElements.Length );
		for ( int e = 0; e < k3GlowElements.Length; e++ )
		{
			CameraControls.writeElement( writer, k3GlowElements[e] );
		}

		CameraControls.writeElement( writer, k4CurrentElement );
		writer.Write( k4TargetElements.Length );
		for ( int e = 0; e < k4TargetElements.Length; e++ )
		{
			CameraControls.writeElement( writer, k4TargetElements[e] );
		}
		writer.Write( k4TargetElementsHints.Length );
		for ( int e = 0; e < k4TargetElementsHints.Length; e++ )
		{
			CameraControls.writeElement( writer, k4TargetElementsHints[e] );
		}
		writer.Write( k4TargetElementsHintsInactive.Length );
		for ( int e = 0; e < k4TargetElementsHintsInactive.Length; e++ )
		{
			CameraControls.writeElement( writer, k4TargetElementsHintsInactive[e] );
		}
		writer.Write( k4Elements.Length );
		for ( int e = 0; e < k4Elements.Length; e++ )
		{
			CameraControls.writeElement( writer, k4Elements[e] );
		}
		writer.Write( k4GlowElements.Length );
		for ( int e = 0; e < k4GlowElements.Length; e++ )
		{
			CameraControls.writeElement( writer, k4GlowElements[e] );
		}

		writer.Write( sequenceButtons.Length );
		for ( int e = 0; e < sequenceButtons.Length; e++ )
		{
			CameraControls.writeElement( writer, sequenceButtons[e] );
		}

		writer.Write( bLaserRotations.Length );
		for ( int e = 0; e < bLaserRotations.Length; e++ )
		{
			CameraControls.writeElement( writer, bLaserRotations[e] );
		}
		writer.Write( rLaserRotations.Length );
		for ( int e = 0; e < rLaserRotations.Length; e++ )
		{
			CameraControls.writeElement( writer, rLaserRotations[e] );
		}
		writer.Write( bLasers.Length );
		for ( int e = 0; e < bLasers.Length; e++ )
		{
			CameraControls.writeElement( writer, bLasers[e] );
		}
		writer.Write( rLasers.Length );
		for ( int e = 0; e < rLasers.Length; e++ )
		{
			CameraControls.writeElement( writer, rLasers[e] );
		}

		// These plain counters, timers and flags close the stream, in the same order load reads
		// them.
		writer.Write( ksSolved );
		writer.Write( pSolved );
		writer.Write( currentSequence );

		writer.Write( dEndGate );
		writer.Write( dActivateSequenceButtons );
		writer.Write( dResetSequence );
		writer.Write( secretLaserShootingTime );

		writer.Write( solvedCrossTheBridge );
		writer.Write( solvedRLasers );
		writer.Write( solvedBLasers );
	}

	/// <summary>
	/// Sets up the level from scratch. It builds every puzzle array from the scene's elements,
	/// hides or disables what must be unlocked later, randomizes the laser rotations, assigns
	/// sounds and camera types, and finally pushes camMain. processEvent relies on all of these
	/// arrays being non-null.
	/// </summary>
	public static void init() 
	{
		// The base level setup runs before items and quests are registered.
		initLevel();

		initItems( typeof( Items ), new ItemTransformOffset[] { 
			new ItemTransformOffset( 0f, 0f, 0f, -3.53f, -52.8f, -137.2f, 33f )
		}, new Element[] { item_chestKeyPickup } );

		initQuests( quests, quests );

		// Clearing the quest flags lets a fresh run solve these quests again.
		solvedCrossTheBridge = false;
		solvedRLasers = false;
		solvedBLasers = false;

		// Sized 4 to match the four sequence buttons assigned below; every entry starts null, so
		// no button is moving.
		sequenceButtonsTargetHotspots = new Hotspot[4];

		hotspots4 = regularHotspots( 4 );
		hotspots5 = regularHotspots( 5 );


		// Each of the three rows holds only one button, and that button is also the row's correct
		// element, so pressing once in every row's time window solves this puzzle.
		p1 = new Element[][] { 
			new Element[] { p1r1b1 }, 
			new Element[] { p1r2b1 },
			new Element[] { p1r3b1 } 
		};

		p1CorrectElements = new Element[] { p1r1b1, p1r2b1, p1r3b1 };
		p1Active = new Element[] { p1a1, p1a2, p1a3 };
		p1Inactive = new Element[] { p1i1, p1i2, p1i3 };
		// -1 marks the puzzle as idle; Update only calls doPuzzle while p1Time is greater than -1.
		p1Time = -1;
		// Sized by the number of correct elements, which equals the row count here, because
		// doPuzzle indexes it by row.
		p1DoneElements = new bool[ p1CorrectElements.Length ];
		// Active indicators start hidden; startPuzzle and doPuzzle show them one row at a time.
		for ( int i = 0; i < p1Active.Length; i++ )
		{
			p1Active[i].visible = false;
		}

		for ( int j = 0; j < p1.Length; j++ )
		{
			for ( int k = 0; k < p1[j].Length; k++ )
			{
				p1[j][k].animateMaterialTo = 1f;
			}
		}

		p2 = new Element[][] {
			new Element[] { p2r1b1, p2r1b2 },
			new Element[] { p2r2b1, p2r2b2 },
		};

		// The correct elements are the first button of row 1 and the second button of row 2.
		p2CorrectElements = new Element[] { p2r1b1, p2r2b2 };
		p2Active = new Element[] { p2a1, p2a2 };
		p2Inactive = new Element[] { p2i1, p2i2 };
		p2Time = -1;
		p2DoneElements = new bool[ p2CorrectElements.Length ];
		for ( int i = 0; i < p2Active.Length; i++ )
		{
			p2Active[i].visible = false;
		}

		for ( int j = 0; j < p2.Length; j++ )
		{
			for ( int k = 0; k < p2[j].Length; k++ )
			{
				p2[j][k].animateMaterialTo = 1f;
			}
		}

		p3 = new Element[][] { 
			new Element[] { p3r1b1, p3r1b2, p3r1b3 },
			new Element[] { p3r2b1, p3r2b2, p3r2b3 },
			new Element[] { p3r3b1, p3r3b2, p3r3b3 }
		};

		// The correct elements are the third button of row 1, the first of row 2 and the first of
		// row 3. Each belongs to a different row, so a match anywhere in this array means the
		// press was right for its own row.
		p3CorrectElements = new Element[] { p3r1b3, p3r2b1, p3r3b1 };
		p3Active = new Element[] { p3a1, p3a2, p3a3 };
		p3Inactive = new Element[] { p3i1, p3i2, p3i3 };
		p3Time = -1;
		p3DoneElements = new bool[ p3CorrectElements.Length ];
		for ( int i = 0; i < p3Active.Length; i++ )
		{
			p3Active[i].visible = false;
		}

		for ( int j = 0; j < p3.Length; j++ )
		{
			for ( int k = 0; k < p3[j].Length; k++ )
			{
				p3[j][k].animateMaterialTo = 1f;
			}
		}

		p5 = new Element[][] {
			new Element[] { p5r1b1, p5r1b2, p5r1b3 },
			new Element[] { p5r2b1, p5r2b2, p5r2b3 },
			new Element[] { p5r3b1, p5r3b2, p5r3b3 },
			new Element[] { p5r4b1, p5r4b2, p5r4b3 }
		};

		// One correct button per row: third, second, second, third.
		p5CorrectElements = new Element[] { p5r1b3, p5r2b2, p5r3b2, p5r4b3 };
		p5Active = new Element[] { p5a1, p5a2, p5a3, p5a4 };
		p5Inactive = new Element[] { p5i1, p5i2, p5i3, p5i4 };
		p5Time = -1;
		p5DoneElements = new bool[ p5CorrectElements.Length ];
		for ( int i = 0; i < p5Active.Length; i++ )
		{
			p5Active[i].visible = false;
		}

		for ( int j = 0; j < p5.Length; j++ )
		{
			for ( int k = 0; k < p5[j].Length; k++ )
			{
				p5[j][k].animateMaterialTo = 1f;
			}
		}

		k1CurrentElement = k1o15;
		k1TargetElements = new Element[] { k1o3, k1o2, k1o18, k1o19 };
		k1TargetElementsHints = new Element[] { k1Target1, k1Target2, k1Target3, k1Target4 };
		// There are three inactive hints for four hints. Entry i is hidden when hint i+1 becomes
		// visible.
		k1TargetElementsHintsInactive = new Element[] { k1Target2Inactive, k1Target3Inactive, k1Target4Inactive };
		// Starting at 1 hides every hint but the first.
		for ( int i = 1; i < k1TargetElementsHints.Length; i++ )
		{
			k1TargetElementsHints[i].visible = false;
		}
		k1Elements = new Element[] {
			k1o1, k1o2, k1o3, k1o4, k1o5, k1o6, k1o7, k1o8, k1o9, k1o10,
			k1o11, k1o12, k1o13, k1o14, k1o15, k1o16, k1o17, k1o18, k1o19, k1o20
		};
		k1GlowElements = new Element[] {
			k1Glow1, k1Glow2, k1Glow3, k1Glow4, k1Glow5, k1Glow6, k1Glow7, k1Glow8, k1Glow9, k1Glow10,
			k1Glow11, k1Glow12, k1Glow13, k1Glow14, k1Glow15, k1Glow16, k1Glow17, k1Glow18, k1Glow19, k1Glow20,
		};
		// Hides every square except the piece's current one, and every glow marker. k1 has no null
		// slots, so this loop needs no null checks, unlike the k2 to k4 loops.
		for ( int i = 0; i < k1Elements.Length; i++ )
		{
			if ( k1Elements[i] != k1CurrentElement )
			{
				k1Elements[i].visible = false;
			}
			k1GlowElements[i].visible = false;
		}
		// Glows the squares reachable from position 15 (k1o15), counted from 1.
		Level13.setGlowingPiecesknightBoard( 15, k1GlowElements, k1Elements, k1TargetElementsHintsInactive, k1TargetElements );

		k2CurrentElement = k2o8;
		k2TargetElements = new Element[] { k2o3, k2o16, k2o5, k2o13 };
		k2TargetElementsHints = new Element[] { k2Target1, k2Target2, k2Target3, k2Target4 };
		k2TargetElementsHintsInactive = new Element[] { k2Target2Inactive, k2Target3Inactive, k2Target4Inactive };
		for ( int i = 1; i < k2TargetElementsHints.Length; i++ )
		{
			k2TargetElementsHints[i].visible = false;
		}
		// The null slots mark squares this board lacks: positions 4, 6 and 14 counted from 1.
		// Every loop over the k2 arrays checks for null for this reason.
		k2Elements = new Element[] {
			k2o1, k2o2, k2o3, null, k2o5, null, k2o7, k2o8, k2o9, k2o10,
			k2o11, k2o12, k2o13, null, k2o15, k2o16, k2o17, k2o18, k2o19, k2o20
		};
		k2GlowElements = new Element[] {
			k2Glow1, k2Glow2, k2Glow3, null, k2Glow5, null, k2Glow7, k2Glow8, k2Glow9, k2Glow10,
			k2Glow11, k2Glow12, k2Glow13, null, k2Glow15, k2Glow16, k2Glow17, k2Glow18, k2Glow19, k2Glow20
		};
		// Same hiding as for k1, but with both arrays checked for null before access.
		for ( int i = 0; i < k2Elements.Length; i++ )
		{
			if ( k2Elements[i] != null && k2Elements[i] != k2CurrentElement )
			{
				k2Elements[i].visible = false;
			}
			if ( k2GlowElements[i] != null )
			{
				k2GlowElements[i].visible = false;
			}
		}
		// k2o8 sits at slot 7, so the position passed is 8.
		Level13.setGlowingPiecesknightBoard( 8, k2GlowElements, k2Elements, k2TargetElementsHintsInactive, k2TargetElements );

		k3CurrentElement = k3o12;
		k3TargetElements = new Element[] { k3o10, k3o1, k3o11, k3o14, k3o9 };
		k3TargetElementsHints = new Element[] { k3Target1, k3Target2, k3Target3, k3Target4, k3Target5 };
		k3TargetElementsHintsInactive = new Element[] { k3Target2Inactive, k3Target3Inactive, k3Target4Inactive, k3Target5Inactive };
		for ( int i = 1; i < k3TargetElementsHints.Length; i++ )
		{
			k3TargetElementsHints[i].visible = false;
		}
		// The k3 board lacks positions 3, 8 and 18 counted from 1.
		k3Elements = new Element[] {
			k3o1, k3o2, null, k3o4, k3o5, k3o6, k3o7, null, k3o9, k3o10,
			k3o11, k3o12, k3o13, k3o14, k3o15, k3o16, k3o17, null, k3o19, k3o20
		};
		k3GlowElements = new Element[] {
			k3Glow1, k3Glow2, null, k3Glow4, k3Glow5, k3Glow6, k3Glow7, null, k3Glow9, k3Glow10,
			k3Glow11, k3Glow12, k3Glow13, k3Glow14, k3Glow15, k3Glow16, k3Glow17, null, k3Glow19, k3Glow20
		};
		for ( int i = 0; i < k3Elements.Length; i++ )
		{
			if ( k3Elements[i] != null && k3Elements[i] != k3CurrentElement )
			{
				k3Elements[i].visible = false;
			}
			if ( k3GlowElements[i] != null )
			{
				k3GlowElements[i].visible = false;
			}
		}
		// k3o12 sits at slot 11, so the position passed is 12.
		Level13.setGlowingPiecesknightBoard( 12, k3GlowElements, k3Elements, k3TargetElementsHintsInactive, k3TargetElements );

		k4CurrentElement = k4o8;
		k4TargetElements = new Element[] { k4o13, k4o7, k4o18, k4o9, k4o3 };
		k4TargetElementsHints = new Element[] { k4Target1, k4Target2, k4Target3, k4Target4, k4Target5 };
		k4TargetElementsHintsInactive = new Element[] { k4Target2Inactive, k4Target3Inactive, k4Target4Inactive, k4Target5Inactive };
		for ( int i = 1; i < k4TargetElementsHints.Length; i++ )
		{
			k4TargetElementsHints[i].visible = false;
		}
		// The k4 board lacks positions 1 and 5 counted from 1.
		k4Elements = new Element[] {
			null, k4o2, k4o3, k4o4, null, k4o6, k4o7, k4o8, k4o9, k4o10,
			k4o11, k4o12, k4o13, k4o14, k4o15, k4o16, k4o17, k4o18, k4o19, k4o20
		};
		k4GlowElements = new Element[] {
			null, k4Glow2, k4Glow3, k4Glow4, null, k4Glow6, k4Glow7, k4Glow8, k4Glow9, k4Glow10,
			k4Glow11, k4Glow12, k4Glow13, k4Glow14, k4Glow15, k4Glow16, k4Glow17, k4Glow18, k4Glow19, k4Glow20
		};
		for ( int i = 0; i < k4Elements.Length; i++ )
		{
			if ( k4Elements[i] != null && k4Elements[i] != k4CurrentElement )
			{
				k4Elements[i].visible = false;
			}
			if ( k4GlowElements[i] != null )
			{
				k4GlowElements[i].visible = false;
			}
		}
		// k4o8 sits at slot 7, so the position passed is 8.
		Level13.setGlowingPiecesknightBoard( 8, k4GlowElements, k4Elements, k4TargetElementsHintsInactive, k4TargetElements );

		// The buttons start unusable. They only become usable after p5 is solved and the
		// dActivateSequenceButtons delay runs out.
		sequenceButtons = new Element[4];
		sequenceButtons[0] = seqb1;
		sequenceButtons[1] = seqb2;
		sequenceButtons[2] = seqb3;
		sequenceButtons[3] = seqb4;

		for ( int i = 0; i < sequenceButtons.Length; i++ )
		{
			sequenceButtons[i].usable = false;
			sequenceButtons[i].animateMaterialTo = 1f;
		}

		ksSolved = 0;
		pSolved = 0;
		currentSequence = 0;

		// Both zooms are locked. Update unlocks templeEnterZoom once frontDoor reaches 1, and a
		// finished sequence unlocks templeMidStartZoom.
		templeEnterZoom.usable = templeMidStartZoom.usable = false;
		
		// Four blue rotation elements and two red ones. Their order must match the chain that
		// setLasers follows: b1 through b4, then r1 and r2.
		bLaserRotations = new Element[] { b1, b2, b3, b4 };
		rLaserRotations = new Element[] { r1, r2 };

		// Sized to match the rotation arrays, so index i always refers to the same rotation
		// element.
		bLasersTargetHotspots = new Hotspot[ bLaserRotations.Length ];
		rLasersTargetHotspots = new Hotspot[ rLaserRotations.Length ];

		for ( int i = 0; i < bLaserRotations.Length; i++ )
		{
			CameraControls.setElementAxis( bLaserRotations[i], Vector3.forward, RepeatMode.Repeat, float.NaN, float.NaN );
			// Random.Range with int arguments excludes its upper bound, so the start index runs
			// from 1 to hotspots4.Length - 2; the first and last hotspots are never picked.
			// current and commited get the same value.
			bLaserRotations[i].current = bLaserRotations[i].commited = hotspots4[UnityEngine.Random.Range(1, hotspots4.Length-1)].position;
		}
		for ( int i = 0; i < rLaserRotations.Length; i++ )
		{
			CameraControls.setElementAxis( rLaserRotations[i], Vector3.forward, RepeatMode.Repeat, float.NaN, float.NaN );
			rLaserRotations[i].current = rLaserRotations[i].commited = hotspots4[UnityEngine.Random.Range(1, hotspots4.Length-1)].position;
		}

		// These are all the beam segments, including the miss segments. setLasers hides them all
		// first, then shows only the path that the rotations currently select.
		bLasers = new Element[] { laserB1, laserB2, laserB2Miss, laserB3, laserB3Miss, laserB4, laserB4Miss, laserB5, laserB5Miss };
		rLasers = new Element[] { laserR1, laserR2, laserR2Miss, laserR3, laserR3Miss };

		targetBActive.animateMaterialTo = -1f;
		targetRActive.animateMaterialTo = -1f;

		// Run once after the random rotations, so the visible beams match the starting positions.
		setLasers();

		// The camera types are set here, before any of these cameras is pushed.
		camStep1.cameraType = camStep2.cameraType = camStep3.cameraType = CameraType.LookX360;
		camTempleEnter.cameraType = camTempleMiddleStart.cameraType = CameraType.LookAtTarget;
		camLaserRight.cameraType = CameraType.LookAtTarget;
		camTempleEnter2.cameraType = camLaserMid.cameraType = CameraType.LookAtTargetWithLimit;
		camButtonsPuzzle.cameraType = CameraType.LookX360;

		// All three delays start idle, and the secret-laser counter starts at zero.
		dEndGate = -1;
		dActivateSequenceButtons = -1;
		dResetSequence = -1;
		secretLaserShootingTime = 0;

		note3.usable = false;
		targetNoteActive.animateMaterialTo = -1f;

		// The portal particles are loaded, parented under portalEnergy, and kept inactive until
		// the key is placed. Passing false to SetParent keeps the prefab's local transform
		// relative to its new parent.
		LevelBase.portalParticles = (GameObject)UnityEngine.Object.Instantiate( Resources.Load( "PortalParticlesLevel17" ) );
		LevelBase.portalParticles.transform.SetParent( portalEnergy.gameObject.transform, false );
		LevelBase.portalParticles.SetActive( false );

		// The key slot, the portal energy and the portal stay hidden or unusable until the key is
		// placed.
		chestKey.visible = false;
		portalEnergy.visible = false;
		portal.usable = false;

		chestKey.soundActivate = new Sound( AudioLib.gateStoneInsert, false, 50, 70, 1f );
		portal.soundLoop = new Sound( AudioLib.portalAmbience, true, 50, 70, 1f );
		portalEnergy.soundActivate = new Sound( AudioLib.portalOpen, false, 50, 70, 1f );

		// Gives every existing square of the board a click sound, skipping null slots.
		for ( int i = 0; i < k1Elements.Length; i++ )
		{
			if ( k1Elements[i] == null )
			{
				continue;
			}
			k1Elements[i].soundActivate = new Sound( AudioLib.stoneClickShort, false, 50, 70, 1f );
		}

		// Only slots where i % 6 is 0 or 3 get a sound: 0, 3, 6, 9, 12, 15 and 18. The two
		// remainders use different Sound arguments, and null slots such as k2's slot 3 get
		// nothing.
		for ( int i = 0; i < k1GlowElements.Length; i++ )
		{
			if ( k1GlowElements[i] == null )
			{
				continue;
			}
			if ( i % 6 == 0 )
			{
				k1GlowElements[i].soundActivate = new Sound( AudioLib.stoneClickShort, 0.1f, 0.2f );
			}
			else if ( i % 6 == 3 )
			{
				k1GlowElements[i].soundActivate = new Sound( AudioLib.stoneClickShort, 0.25f, 0.35f );
			}
		}

		for ( int i = 0; i < k2Elements.Length; i++ )
		{
			if ( k2Elements[i] == null )
			{
				continue;
			}
			k2Elements[i].soundActivate = new Sound( AudioLib.stoneClickShort, false, 50, 70, 1f );
		}

		for ( int i = 0; i < k2GlowElements.Length; i++ )
		{
			if ( k2GlowElements[i] == null )
			{
				continue;
			}
			if ( i % 6 == 0 )
			{
				k2GlowElements[i].soundActivate = new Sound( AudioLib.stoneClickShort, 0.1f, 0.2f );
			}
			else if ( i % 6 == 3 )
			{
				k2GlowElements[i].soundActivate = new Sound( AudioLib.stoneClickShort, 0.25f, 0.35f );
			}
		}

		for ( int i = 0; i < k3Elements.Length; i++ )
		{
			if ( k3Elements[i] == null )
			{
				continue;
			}
			k3Elements[i].soundActivate = new Sound( AudioLib.stoneClickShort, false, 50, 70, 1f );
		}

		for ( int i = 0; i < k3GlowElements.Length; i++ )
		{
			if ( k3GlowElements[i] == null )
			{
				continue;
			}
			if ( i % 6 == 0 )
			{
				k3GlowElements[i].soundActivate = new Sound( AudioLib.stoneClickShort, 0.1f, 0.2f );
			}
			else if ( i % 6 == 3 )
			{
				k3GlowElements[i].soundActivate = new Sound( AudioLib.stoneClickShort, 0.25f, 0.35f );
			}
		}

		for ( int i = 0; i < k4Elements.Length; i++ )
		{
			if ( k4Elements[i] == null )
			{
				continue;
			}
			k4Elements[i].soundActivate = new Sound( AudioLib.stoneClickShort, false, 50, 70, 1f );
		}

		for ( int i = 0; i < k4GlowElements.Length; i++ )
		{
			if ( k4GlowElements[i] == null )
			{
				continue;
			}
			if ( i % 6 == 0 )
			{
				k4GlowElements[i].soundActivate = new Sound( AudioLib.stoneClickShort, 0.1f, 0.2f );
			}
			else if ( i % 6 == 3 )
			{
				k4GlowElements[i].soundActivate = new Sound( AudioLib.stoneClickShort, 0.25f, 0.35f );
			}
		}

		k2Lid.soundSlide = new Sound( AudioLib.stoneCaseSlide, true, 50, 70, 0.6f );
		k3Lid.soundSlide = new Sound( AudioLib.stoneCaseSlide, true, 50, 70, 0.6f );

		frontDoor.soundSlide = new Sound( AudioLib.hugeStoneSlide, true, 50, 70, 1f );
		p1start.soundSlide = new Sound( AudioLib.stoneSlide, true, 0f, 3f, 1f );

		p1a1.soundActivate = new Sound( AudioLib.lightSignalLong, 0.3f);
		p1a2.soundActivate = new Sound( AudioLib.lightSignalLong, 0.3f);
		p1a3.soundActivate = new Sound( AudioLib.lightSignalLong, 0.3f);

		p1r1b1.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		p1r2b1.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		p2r2b1.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		p2r2b2.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		p1r3b1.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );

		puzzleRot1_Lid.soundSlide = new Sound( AudioLib.stoneCaseSlide, true, 50, 70, 0.6f );

		p2start.soundSlide = new Sound( AudioLib.stoneSlide, true, 0f, 3f, 1f );

		p2a1.soundActivate = new Sound( AudioLib.lightSignalLong, 0.3f);
		p2a2.soundActivate = new Sound( AudioLib.lightSignalLong, 0.3f);

		p2r1b1.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		p2r1b2.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		p2r2b1.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		p2r2b2.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );

		puzzleRot2_Lid.soundSlide = new Sound( AudioLib.stoneCaseSlide, true, 50, 70, 0.6f );

		p3Lid.soundSlide = new Sound( AudioLib.stoneCaseSlide, true, 30, 55, 1f );
		p3start.soundSlide = new Sound( AudioLib.stoneSlide, true, 0f, 3f, 1f );

		p3r1b1.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		p3r1b2.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		p3r1b3.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		p3r2b1.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		p3r2b2.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		p3r2b3.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		p3r3b1.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		p3r3b2.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		p3r3b3.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );

		p3a1.soundActivate = new Sound( AudioLib.lightSignalLong, 0.3f);
		p3a2.soundActivate = new Sound( AudioLib.lightSignalLong, 0.3f);
		p3a3.soundActivate = new Sound( AudioLib.lightSignalLong, 0.3f);

		p5Lid.soundSlide = new Sound( AudioLib.stoneCaseSlide, true, 50, 100, 0.6f );
		p5start.soundSlide = new Sound( AudioLib.stoneSlide, true, 0f, 3f, 1f );

		// Gives every button in all four p5 rows a click sound, without listing each one by name.
		foreach ( Element[] c1 in p5 )
		{
			foreach ( Element e1 in c1 )
			{
				e1.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
			}
		}

		p5a1.soundActivate = new Sound( AudioLib.lightSignalLong, 0.3f);
		p5a2.soundActivate = new Sound( AudioLib.lightSignalLong, 0.3f);
		p5a3.soundActivate = new Sound( AudioLib.lightSignalLong, 0.3f);
		p5a4.soundActivate = new Sound( AudioLib.lightSignalLong, 0.3f);
		
		puzzleRot5_Lid.soundSlide = new Sound( AudioLib.stoneCaseSlide, true, 50, 70, 0.6f );

		seqb1.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		seqb2.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		seqb3.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );
		seqb4.soundActivate = new Sound( AudioLib.stoneClick, false, 50, 70, 1f );

		door2Left.soundSlide = new Sound( AudioLib.hugeStoneSlide, true, 15, 40, 1f );
		door2Right.soundSlide = new Sound( AudioLib.hugeStoneSlide, true, 15, 40, 1f );

		step1r3piece1.soundActivate = new Sound( AudioLib.rocksSink, 0.7f );
		step1r2piece1.soundActivate = new Sound( AudioLib.rocksSink, 0.7f );

		step2r1piece3.soundActivate = new Sound( AudioLib.rocksSink, 0.7f );
		step2r3piece2.soundActivate = new Sound( AudioLib.rocksSink, 0.7f );

		step3r3piece2.soundActivate = new Sound( AudioLib.rocksSink, 0.7f );
		step3r2piece1.soundActivate = new Sound( AudioLib.rocksSink, 0.7f );

		step4r2piece1.soundActivate = new Sound( AudioLib.rocksSink, 0.7f );
		step4r1piece1.soundActivate = new Sound( AudioLib.rocksSink, 0.7f );

		r1.soundSlide = new Sound( AudioLib.stoneSlide, true, 50, 70, 1f );
		r2.soundSlide = new Sound( AudioLib.stoneSlide, true, 50, 70, 1f );
		b1.soundSlide = new Sound( AudioLib.stoneSlide, true, 50, 70, 1f );
		b2.soundSlide = new Sound( AudioLib.stoneSlide, true, 50, 70, 1f );
		b3.soundSlide = new Sound( AudioLib.stoneSlide, true, 50, 70, 1f );
		b4.soundSlide = new Sound( AudioLib.stoneSlide, true, 50, 70, 1f );

		laserOriginB.soundLoop = new Sound( AudioLib.laserLoop, true, 5, 15, 1f );
		laserOriginR.soundLoop = new Sound( AudioLib.laserLoop, true, 5, 15, 1f );

		laserR2.soundLoop = new Sound( AudioLib.laserLoop, true, 5, 15, 1f );

		laserR3Miss.soundLoop = new Sound( AudioLib.laserLoop, true, 5, 15, 1f );
		laserR3.soundLoop = new Sound( AudioLib.laserLoop, true, 5, 15, 1f );

		laserB2Miss.soundLoop = new Sound( AudioLib.laserLoop, true, 5, 15, 1f );
		laserB2.soundLoop = new Sound( AudioLib.laserLoop, true, 5, 15, 1f );

		laserB3.soundLoop = new Sound( AudioLib.laserLoop, true, 5, 15, 1f );

		laserB4.soundLoop = new Sound( AudioLib.laserLoop, true, 5, 15, 1f );
		laserB4Miss.soundLoop = new Sound( AudioLib.laserLoop, true, 5, 15, 1f );

		laserB5Miss.soundLoop = new Sound( AudioLib.laserLoop, true, 5, 15, 1f );
		laserB5.soundLoop = new Sound( AudioLib.laserLoop, true, 5, 15, 1f );

		doorLastLeft.soundSlide = new Sound( AudioLib.hugeStoneSlide, true, 50, 70, 1f );

		targetRActive.soundActivate = new Sound( AudioLib.laserDetect, false, 50, 70, 1f );
		targetBActive.soundActivate = new Sound( AudioLib.laserDetect, false, 50, 70, 1f );

		noteRock.soundActivate = new Sound( AudioLib.stoneDrop2, 0.8f );
		targetNoteActive.soundActivate = new Sound( AudioLib.laserDetect, false, 50, 130, 1f );
		flap.soundSlide = new Sound( AudioLib.stoneCaseSlide, true, 50, 70, 1f );

		// GameObject.Find returns only active objects, so the scene must have an active object
		// named PParticlesSand with a ParticleSystem. It is stopped until the first k2 or k3 board
		// is finished.
		pParticlesSand = GameObject.Find( "PParticlesSand" ).GetComponent<ParticleSystem>();
		pParticlesSand.Stop();

		// Registers a movement sound for each pair of cameras listed. The first pair has a null
		// source camera for the move into camMain.
		initMovementSounds( new CameraPairSound[] 
		{ 
			new CameraPairSound( null, camMain, new Sound( AudioLib.sandRun, true, 50, 70, 1f ) ),
			new CameraPairSound( camMain, camChessPuzzle1, new Sound( AudioLib.sandRun, true, 50, 70, 1f ) ),
			new CameraPairSound( camMain, camChessPuzzle2, new Sound( AudioLib.sandRun, true, 50, 70, 1f ) ),
			new CameraPairSound( camMain, camFrontSteps, new Sound( AudioLib.sandStoneRun, true, 50, 70, 1f ) ),

			new CameraPairSound( camFrontSteps, camChessPuzzle3, new Sound( AudioLib.stoneRun, true, 50, 70, 1f ) ),
			new CameraPairSound( camFrontSteps, camChessPuzzle4, new Sound( AudioLib.stoneRun, true, 50, 70, 1f ) ),

			new CameraPairSound( camFrontSteps, camTempleEnter, new Sound( AudioLib.stoneRun, true, 50, 70, 1f ) ),
			new CameraPairSound( camTempleEnter, camPuzzle1, new Sound( AudioLib.stoneWalk, true, 50, 70, 1f ) ),
			new CameraPairSound( camTempleEnter, camPuzzle2, new Sound( AudioLib.stoneWalk, true, 50, 70, 1f ) ),
			new CameraPairSound( camTempleEnter, camPuzzle3, new Sound( AudioLib.stoneRun, true, 50, 70, 1f ) ),
			new CameraPairSound( camTempleEnter, camPuzzle5, new Sound( AudioLib.stoneRun, true, 50, 70, 1f ) ),

			new CameraPairSound( camTempleEnter, camButtonsPuzzle, new Sound( AudioLib.stoneWalk, true, 50, 70, 1f ) ),
			new CameraPairSound( camButtonsPuzzle, camTempleMiddleStart, new Sound( AudioLib.stoneWalk, true, 50, 70, 1f ) ),

			new CameraPairSound( camTempleMiddleStart, camStep1, new Sound( AudioLib.stoneWalk, true, 50, 70, 1f ) ),
			new CameraPairSound( camStep1, camStep2, new Sound( AudioLib.stoneWalk, true, 50, 70, 1f ) ),
			new CameraPairSound( camStep2, camStep3, new Sound( AudioLib.stoneWalk, true, 50, 70, 1f ) ),
			new CameraPairSound( camStep3, camStep4, new Sound( AudioLib.stoneWalk, true, 50, 70, 1f ) ),
			new CameraPairSound( camStep4, camTempleEnter2, new Sound( AudioLib.stoneWalk, true, 50, 70, 1f ) ),

			new CameraPairSound( camTempleEnter2, camLaserLeft, new Sound( AudioLib.stoneRun, true, 50, 70, 1f ) ),
			new CameraPairSound( camTempleEnter2, camLaserRight, new Sound( AudioLib.stoneRun, true, 50, 70, 1f ) ),
			new CameraPairSound( camTempleEnter2, camLaserMid, new Sound( AudioLib.stoneRun, true, 50, 70, 1f ) ),
			new CameraPairSound( camLaserRight, camLaserMid, new Sound( AudioLib.stoneRun, true, 50, 70, 1f ) ),
			new CameraPairSound( camLaserMid, camEnd, new Sound( AudioLib.stoneWalk, true, 50, 70, 1f ) )
		} );

		// camMain is pushed last, so it is the top of cameraStack when processEvent first runs.
		CameraControls.pushCamera( camMain );
	}

	/// <summary>
	/// Handles one interaction per call, sorted by type. Drag and DragEnd move the start levers and
	/// may start a timed puzzle. The first Up block handles zooms, steps, the key pickup and the
	/// sequence buttons. The second Up block runs the knight boards for the top camera, laser
	/// clicks, the portal and key use. Update advances every timed effect.
	/// </summary>
	public static void processEvent( InteractionEventType type )
	{
		// Start Puzzle 
		if ( type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
		{
			// The lever offset is applied on both Drag and DragEnd; dragEnd also passes the final
			// flag and triggers the start checks below.
			bool dragEnd = type == InteractionEventType.DragEnd;

			if ( p1start.focused )
			{
				// The vertical drag distance is scaled by 0.4 to move the lever. Each lever only
				// moves while it is focused.
				stateOffset( p1start, CameraControls.difference.y * 0.4f, dragEnd );
			}
			if ( p2start.focused )
			{
				stateOffset( p2start, CameraControls.difference.y * 0.4f, dragEnd );
			}
			if ( p3start.focused )
			{
				stateOffset( p3start, CameraControls.difference.y * 0.4f, dragEnd );
			}
			if ( p5start.focused )
			{
				stateOffset( p5start, CameraControls.difference.y * 0.4f, dragEnd );
			}

			if ( dragEnd )
			{
				// A puzzle only starts when its own camera is on top, its lever is past 0.75 and
				// still focused at the end of the drag. p3 and p5 also need their lids stamped.
				Element activeElement = CameraControls.cameraStack[ CameraControls.cameraStack.Count - 1].reference;
				if ( activeElement == camPuzzle1 && p1start.current > 0.75f && p1start.focused )
				{
					startPuzzle( p1, p1Active, p1Inactive, p1start, p1DoneElements, ref p1Time );
				}
				if ( activeElement == camPuzzle2 && p2start.current > 0.75f && p2start.focused )
				{
					startPuzzle( p2, p2Active, p2Inactive, p2start, p2DoneElements, ref p2Time );
				}
				if ( activeElement == camPuzzle3 && p3start.current > 0.75f && p3start.focused
					&& wasStamped( p3Lid ) )
				{
					startPuzzle( p3, p3Active, p3Inactive, p3start, p3DoneElements, ref p3Time );
				}
				if ( activeElement == camPuzzle5 && p5start.current > 0.75f && p5start.focused
					&& wasStamped( p5Lid ) )
				{
					startPuzzle( p5, p5Active, p5Inactive, p5start, p5DoneElements, ref p5Time );
				}
			}
		}
		
		// Mouse Event Camera Interactions
		if ( type == InteractionEventType.Up )
		{
			// Each zoom element below pushes its camera when clicked. Several of them are locked
			// by usable flags set elsewhere in this class.
			if ( noteRock.focused )
			{
				stampNow( noteRock, timeUnit: 1, timePosition: 0 );
			}

			if ( chessPuzzle1Zoom.focused )
			{
				CameraControls.pushCamera( camChessPuzzle1 );
			}
			if (chessPuzzle2Zoom.focused )
			{
				CameraControls.pushCamera( camChessPuzzle2 );
			}
			if ( frontStepsZoom.focused )
			{
				CameraControls.pushCamera( camFrontSteps );
			}

			if ( chessPuzzle3Zoom.focused )
			{
				CameraControls.pushCamera( camChessPuzzle3 );
			}
			if (chessPuzzle4Zoom.focused )
			{
				CameraControls.pushCamera( camChessPuzzle4 );
			}

			if (templeEnterZoom.focused )
			{
				CameraControls.pushCamera( camTempleEnter );
			}

			if (puzzle1Zoom.focused)
			{
				CameraControls.pushCamera( camPuzzle1 );
			}
			if (puzzle2Zoom.focused)
			{
				CameraControls.pushCamera( camPuzzle2 );
			}
			if (puzzle3Zoom.focused)
			{
				CameraControls.pushCamera( camPuzzle3 );
			}
			if (puzzle5Zoom.focused)
			{
				CameraControls.pushCamera( camPuzzle5 );
			}
			if ( buttonsZoom.focused )
			{
				CameraControls.pushCamera( camButtonsPuzzle );
			}

			if ( templeMidStartZoom.focused  )
			{
				CameraControls.pushCamera( camTempleMiddleStart );
			}

			if ( templeEnter2Zoom.focused )
			{
				CameraControls.pushCamera( camTempleEnter2 );

				// The first zoom into camTempleEnter2 solves CrossTheBridge; the flag keeps later
				// zooms from solving it again.
				if ( !solvedCrossTheBridge )
				{
					solvedCrossTheBridge = true;
					LevelBase.solveQuest( "CrossTheBridge" );
				}
			}

			if ( laserLeftZoom.focused )
			{
				CameraControls.pushCamera( camLaserLeft );
			}
			if ( laserRightZoom.focused )
			{
				CameraControls.pushCamera( camLaserRight );
			}
			if ( laserMidZoom.focused )
			{
				CameraControls.pushCamera( camLaserMid );
			}
			// The end room can only be entered after doorLastLeft is stamped, which happens when
			// the dEndGate delay runs out.
			if ( endLastRoomZoom.focused && wasStamped( doorLastLeft ) )
			{
				CameraControls.pushCamera( camEnd );
			}

			if ( step1r1Area.focused )
			{
				CameraControls.pushCamera( camStep1 );
			}
			// Some step areas stamp a group of rock pieces instead of moving the camera; which
			// pieces belong to which area is fixed here.
			if ( step1r2Area.focused )
			{
				stampNow( step1r2piece1 );
				stampNow( step1r2piece2 );
				stampNow( step1r2piece3 );
			}
			if ( step1r3Area.focused )
			{
				stampNow( step1r3piece1 );
				stampNow( step1r3piece2 );
				stampNow( step1r3piece3 );
			}
			if ( step2r1Area.focused )
			{
				stampNow( step2r1piece1 );
				stampNow( step2r1piece2 );
				stampNow( step2r1piece3 );
				stampNow( step2r1piece4 );
				stampNow( step2r1piece5 );
				// step2r1Area is hidden after its first click, so its pieces can only be stamped
				// once from here.
				step2r1Area.visible = false;
			}
			if ( step2r3Area.focused )
			{
				stampNow( step2r3piece1 );
				stampNow( step2r3piece2 );
				stampNow( step2r3piece3 );
				stampNow( step2r3piece4 ); 
			}
			if ( step2r2Area.focused )
			{
				CameraControls.pushCamera( camStep2 );
			}
			if ( item_chestKeyPickup.focused )
			{
				// The key is taken as item (int)Items.Key, which is 0. That is the same index
				// usingItem(0) checks when the key is placed.
				CameraControls.takeItem( item_chestKeyPickup, (int)Items.Key );
				LevelBase.solveQuest( "GetKey" );
			}
			if ( step3r1Area.focused )
			{
				CameraControls.pushCamera( camStep3 );
			}
			if ( step3r2Area.focused )
			{
				stampNow( step3r2piece1 );
				stampNow( step3r2piece2 );
				stampNow( step3r2piece3 );
			}
			if ( step3r3Area.focused )
			{
				stampNow( step3r3piece1 );
				stampNow( step3r3piece2 );
				stampNow( step3r3piece3 ); 
			}

			if ( step4r1Area.focused )
			{
				stampNow( step4r1piece1 );
				stampNow( step4r1piece2 );
				stampNow( step4r1piece3 ); 
			}
			if ( step4r2Area.focused )
			{
				stampNow( step4r2piece1 );
				stampNow( step4r2piece2 );
				stampNow( step4r2piece3 );
				stampNow( step4r2piece4 ); 
			}
			if ( step4r3Area.focused )
			{
				CameraControls.pushCamera( camStep4 );
			}

			// Sequence Puzzle
			for ( int i = 0; i < sequenceButtons.Length; i++ )
			{
				// A press counts only if the button's index equals currentSequence. For example,
				// pressing 0, 1, 2, 3 raises it to 4 and opens the doors. Pressing button 2 while
				// currentSequence is 1 takes the else branch and resets the whole sequence.
				if ( sequenceButtons[i].focused )
				{
					if ( currentSequence == i )
					{
						currentSequence++;
						stampNow( sequenceButtons[i] );

						// The fourth right press opens both door halves, unlocks the middle-temple
						// zoom and solves the quest.
						if ( currentSequence == 4 )
						{
							CameraControls.showActionCamera( camActionTempleEnterDoor, duration: 2f, delay: 0 );
							stampNow( door2Left, timeUnit: 1f, timePosition: 1f );
							stampNow( door2Right, timeUnit: 1f, timePosition: 1f );
							templeMidStartZoom.usable = true;
							LevelBase.solveQuest( "SolveSequence" );
						}
					}
					else
					{
						// A wrong press arms the 0.5-second reset delay, stamps every button and
						// locks them all. Update then restores them and sets currentSequence back
						// to 0.
						stampTimer( ref dResetSequence );
						for ( int j = 0; j < sequenceButtons.Length; j++ )
						{
							stampNow( sequenceButtons[j] );
							sequenceButtons[j].usable = false;
						}
					}
				}
			}
		}
	    
		// Mouse Event Puzzle Interactions
		if ( type == InteractionEventType.Up ) 
		{
			// Unlike the Update branch, this block checks that the camera stack is not empty
			// before reading its top.
			if ( CameraControls.cameraStack.Count > 0 )
			{
				// The case labels are element names, so renaming a camera element in the scene
				// silently stops its board from responding.
				string cameraName = CameraControls.cameraStack[ CameraControls.cameraStack.Count - 1].reference.name;
				
				switch ( cameraName )
				{
					case "camChessPuzzle1":
						// These locals are declared in the first case but are in scope for the
						// whole switch. That is why every later case assigns finished and id
						// before using them.
						int id, index;
						bool finished = true;
						// id is the index of the target reached by this click, or -1. index is the
						// slot the piece moved to, or -1 when it did not move.
						id = Level13.handleKnightPuzzle( k1GlowElements, k1Elements, out index, k1TargetElements, k1TargetElementsHints );
						if ( id != -1 )
						{
							k1TargetElementsHints[id].visible = false;
							// If more targets remain, the next hint and its matching inactive
							// entry id are swapped, and finished is cleared. Only reaching the
							// last target leaves finished true.
							if ( id < k1TargetElementsHints.Length-1 )
							{
								k1TargetElementsHints[id + 1].visible = true;
								k1TargetElementsHintsInactive[id].visible = false;
								finished = false;
							}

							if ( finished )
							{
								
								// No null check is needed, because every k1 glow slot is filled in
								// init.
								for ( int i = 0; i < k1GlowElements.Length; i++ )
								{
									k1GlowElements[i].visible = false;
								}
								// Stamping k2Lid unlocks the board behind camChessPuzzle4, whose
								// case returns early until this lid is stamped.
								stampNow( k2Lid, timeUnit: 1, timePosition: 0.75f );
								CameraControls.showActionCamera( camActionChessPuzzle1, duration: 2.5f, delay: 0.25f );
								LevelBase.solveQuest( "SolveKnight1" );
							}
						}
						// The old square is hidden and the new one shown, so exactly one square of
						// this board is visible as the piece.
						if ( index != -1 )
						{
							k1CurrentElement.visible = false;
							k1CurrentElement = k1Elements[ index ];
							k1CurrentElement.visible = true;

							// The glow is redrawn from the new position, counted from 1, unless
							// this move reached the final target; in that case all glows stay
							// hidden.
							if ( !finished || id == -1 )
							{
								Level13.setGlowingPiecesknightBoard( index + 1, k1GlowElements, k1Elements, k1TargetElementsHintsInactive, k1TargetElements ); 
							}
						}
						break;
					
					case "camChessPuzzle4":
						// return leaves processEvent entirely. The laser, portal and key checks
						// later in this Up block are skipped for this event while the lid is
						// unstamped.
						if ( !wasStamped( k2Lid ) )
						{
							return;
						}
						finished = true;
						id = Level13.handleKnightPuzzle( k2GlowElements, k2Elements, out index, k2TargetElements, k2TargetElementsHints );
						if ( id != -1 )
						{
							k2TargetElementsHints[id].visible = false;
							if ( id < k2TargetElementsHints.Length-1 )
							{
								k2TargetElementsHints[id + 1].visible = true;
								k2TargetElementsHintsInactive[id].visible = false;
								finished = false;
							}

							if ( finished )
							{
								for ( int i = 0; i < k2GlowElements.Length; i++ )
								{
									if ( k2GlowElements[i] != null )
									{
										k2GlowElements[i].visible = false;
									}
								}
								// Only this board and k3 count toward ksSolved. The first of them
								// to finish starts the sand particles, and Update opens frontDoor
								// halfway at 1 and fully at 2.
								ksSolved++;
								if ( ksSolved == 1 )
								{
									pParticlesSand.Play();
								}
								CameraControls.showActionCamera( camActionChessPuzzle4, duration: 2, delay: 0.25f );
								LevelBase.solveQuest( "SolveKnight2" );
							}
						}
						if ( index != -1 )
						{
							k2CurrentElement.visible = false;
							k2CurrentElement = k2Elements[ index ];
							k2CurrentElement.visible = true;
							if ( !finished || id == -1 )
							{
								Level13.setGlowingPiecesknightBoard( index + 1, k2GlowElements, k2Elements, k2TargetElementsHintsInactive, k2TargetElements ); 
							}
						}
						break;
					
						case "camChessPuzzle3":
							// Same early return as the camChessPuzzle4 case, gated on k3Lid, which
							// the k4 board stamps when it is finished.
							if ( !wasStamped( k3Lid ) )
							{
								return;
							}
							finished = true;
							id = Level13.handleKnightPuzzle( k3GlowElements, k3Elements, out index, k3TargetElements, k3TargetElementsHints );
							if ( id != -1 )
							{
								k3TargetElementsHints[id].visible = false;
								if ( id < k3TargetElementsHints.Length-1 )
								{
									k3TargetElementsHints[id + 1].visible = true;
									k3TargetElementsHintsInactive[id].visible = false;
									finished = false;
								}

								if ( finished )
								{
									for ( int i = 0; i < k3GlowElements.Length; i++ )
									{
										if ( k3GlowElements[i] != null )
										{
											k3GlowElements[i].visible = false;
										}
									}
									// Second of the two counted boards; finishing it after k2
									// brings ksSolved to 2 and lets frontDoor reach 1.
									ksSolved++;
									if ( ksSolved == 1 )
									{
										pParticlesSand.Play();
									}
									CameraControls.showActionCamera( camActionChessPuzzle3, duration: 2, delay: 0.25f );
									LevelBase.solveQuest( "SolveKnight3" );
								}
							}
							if ( index != -1 )
							{
								k3CurrentElement.visible = false;
								k3CurrentElement = k3Elements[ index ];
								k3CurrentElement.visible = true;
								if ( !finished || id == -1 )
								{
									Level13.setGlowingPiecesknightBoard( index + 1, k3GlowElements, k3Elements, k3TargetElementsHintsInactive, k3TargetElements ); 
								}
							}
							break;
						
						case "camChessPuzzle2":
							// This case runs the k4 arrays. It has no lid check, so this board can
							// be played at once.
							finished = true;
							id = Level13.handleKnightPuzzle( k4GlowElements, k4Elements, out index, k4TargetElements, k4TargetElementsHints );
							if ( id != -1 )
							{
								k4TargetElementsHints[id].visible = false;
								if ( id < k4TargetElementsHints.Length-1 )
								{
									k4TargetElementsHints[id + 1].visible = true;
									k4TargetElementsHintsInactive[id].visible = false;
									finished = false;
								}

								if ( finished )
								{
									for ( int i = 0; i < k4GlowElements.Length; i++ )
									{
										if ( k4GlowElements[i] != null )
										{
											k4GlowElements[i].visible = false;
										}
									}
									// Stamping k3Lid unlocks the board behind camChessPuzzle3.
									stampNow( k3Lid, timeUnit: 1, timePosition: 0.74f );
									CameraControls.showActionCamera( camActionChessPuzzle2, duration: 2.5f, delay: 0.25f );
									LevelBase.solveQuest( "SolveKnight4" );
								}
							}
							if ( index != -1 )
							{
								k4CurrentElement.visible = false;
								k4CurrentElement = k4Elements[ index ];
								k4CurrentElement.visible = true;
								if ( !finished || id == -1 )
								{
									Level13.setGlowingPiecesknightBoard( index + 1, k4GlowElements, k4Elements, k4TargetElementsHintsInactive, k4TargetElements ); 
								}
							}
						break;
				}
			}


			// Lasers Puzzle
			for ( int i = 0; i < bLaserRotations.Length; i++ )
			{
				// A click picks a rotation target only when none is pending. Update moves the
				// element toward it and calls setLasers when the move ends.
				if ( bLaserRotations[i].focused && bLasersTargetHotspots[i] == null )
				{
					bLasersTargetHotspots[i] = getNextlaserHotspot( bLaserRotations[i] );
				}
			}
			for ( int i = 0; i < rLaserRotations.Length; i++ )
			{
				if ( rLaserRotations[i].focused && rLasersTargetHotspots[i] == null )
				{
					rLasersTargetHotspots[i] = getNextlaserHotspot( rLaserRotations[i] );
				}
			}

			// End Level
			if ( portal.focused )
			{
				// Clicking the usable portal ends the level and mutes the portal's ambient loop.
				CameraControls.finishLevel( camThroughPortal );
				portal.soundLoop.source.mute = true;
			}

			// Open Portal
			if ( usingItem( 0 ) && placeKey.hit
				&& stampNow( chestKey, 2 ) )
			{
				portal.usable = true;
				placeKey.usable = false;
				CameraControls.removeUsedItem();
				// The placed key, the portal energy and the particles appear together, and
				// placeKey is locked so it cannot be used twice.
				chestKey.visible = true;
				portalEnergy.visible = true;

				if ( LevelBase.portalParticles )
				{
					LevelBase.portalParticles.SetActive( true );
				}

				LevelBase.solveQuest( "UseKey" );
			}
		}

		// Update
		if ( type == InteractionEventType.Update ) 
		{
			// This branch reads the top of cameraStack each frame, so it depends on init having
			// pushed camMain.
			Element activeElement = CameraControls.cameraStack[ CameraControls.cameraStack.Count - 1].reference;

			// Move sequence buttons into position
			for ( int i = 0; i < sequenceButtons.Length; i++ )
			{
				if ( sequenceButtonsTargetHotspots[i] != null )
				{
					// Sequence buttons move at 0.3 times the frame time. The target is cleared
					// only when current exactly equals the hotspot position.
					moveTowardsHotspot( sequenceButtons[i], sequenceButtonsTargetHotspots[i], Time.deltaTime * 0.3f );
					if ( sequenceButtons[i].current == sequenceButtonsTargetHotspots[i].position )
					{
						sequenceButtonsTargetHotspots[i] = null;
					}
				}
			}

			// Puzzle Lid Time
			if ( activeElement == camPuzzle1 && p1Time > -1 
				&& doPuzzle( p1, p1CorrectElements, p1Active, p1Inactive, p1start, ref p1Time, ref p1DoneElements ) )
			{
				p1start.usable = false;
				stampNow( puzzleRot1_Lid );
				pSolved++;
				// pSolved reaches 2 only when both p1 and p2 are solved, in either order.
				// enableHardPuzzles then picks its action camera by which of those two views is on
				// top.
				if ( pSolved == 2 )
				{
					enableHardPuzzles();
				}
				LevelBase.solveQuest( "SolveTimer1" );
			}
			if ( activeElement == camPuzzle2 && p2Time > -1
				&& doPuzzle( p2, p2CorrectElements, p2Active, p2Inactive, p2start, ref p2Time, ref p2DoneElements ) )
			{
				p2start.usable = false;
				stampNow( puzzleRot2_Lid );
				pSolved++;
				if ( pSolved == 2 )
				{
					enableHardPuzzles();
				}
				LevelBase.solveQuest( "SolveTimer2" );
			}
			if ( activeElement == camPuzzle3 && p3Time > -1 
				&& doPuzzle( p3, p3CorrectElements, p3Active, p3Inactive, p3start, ref p3Time, ref p3DoneElements ) )
			{
				p3start.usable = false;
				stampNow( puzzleRot3_Lid );
				// Solving p3 shows the p5 area and stamps p5Lid, which is what lets the p5 lever
				// start its puzzle.
				CameraControls.showActionCamera( camActionPuzzle5, duration: 2, delay: 0.5f );
				stampNow( p5Lid, timeUnit: 1f, timePosition: 0.75f );
				LevelBase.solveQuest( "SolveTime3" );
			}
			if ( activeElement == camPuzzle5 && p5Time > -1 
				&& doPuzzle( p5, p5CorrectElements, p5Active, p5Inactive, p5start, ref p5Time, ref p5DoneElements ) )
			{
				p5start.usable = false;
				stampNow( puzzleRot5_Lid );
				// Solving p5 arms the delay that makes the sequence buttons usable.
				enableSequenceButtons();
				LevelBase.solveQuest( "SolveTimer5" );
			}

			// Move Lasers into Position
			for ( int i = 0; i < rLasersTargetHotspots.Length; i++ )
			{
				if ( rLasersTargetHotspots[i] != null )
				{
					// The move ends when the element reaches the target's position, or when
					// current lands on exactly 0. Either way, setLasers recomputes the beams only
					// after the move ends, not on every frame of it.
					moveTowardsHotspot( rLaserRotations[i], rLasersTargetHotspots[i], Time.deltaTime );
					if ( rLaserRotations[i].current == rLasersTargetHotspots[i].position
						|| rLaserRotations[i].current == 0 )
					{
						rLasersTargetHotspots[i] = null;
						setLasers();
					}
				}
			} 
			for ( int i = 0; i < bLasersTargetHotspots.Length; i++ )
			{
				if ( bLasersTargetHotspots[i] != null )
				{
					moveTowardsHotspot( bLaserRotations[i], bLasersTargetHotspots[i], Time.deltaTime );
					if ( bLaserRotations[i].current == bLasersTargetHotspots[i].position
						|| bLaserRotations[i].current == 0 )
					{
						bLasersTargetHotspots[i] = null;
						setLasers();
					}
				}
			} 

			// Once both laser targets are stamped, this delay waits 2.5 seconds, then opens both
			// last doors and shows their action camera.
			if ( dEndGate != -1 && waitForTimer( ref dEndGate, time: 2.5f ) )
			{
				stampNow( doorLastRight, timeUnit: 1, timePosition: 0.75f );
				stampNow( doorLastLeft, timeUnit: 1, timePosition: 0.75f );
				CameraControls.showActionCamera( camActionLaserMidDoor, duration: 2, delay: 0 );
			}
			// After a wrong sequence press, this waits 0.5 seconds, then sets currentSequence to
			// 0, widens each button's range to 0.25..1, stamps it back, sends it to hotspots5[1]
			// and makes it usable.
			if ( dResetSequence != -1 && waitForTimer( ref dResetSequence, time: 0.5f ) )
			{
				currentSequence = 0;
				for ( int i = 0; i < sequenceButtons.Length; i++ )
				{
					sequenceButtons[i].min = 0.25f;
					sequenceButtons[i].max = 1;
					stampNow( sequenceButtons[i], timeUnit: -1 );
					sequenceButtonsTargetHotspots[i] = hotspots5[1];
					sequenceButtons[i].usable = true;
				}
			}
			// After p5 is solved, this waits 0.75 seconds, then caps each button at 0.25, stamps
			// it to that value and makes it usable.
			if ( dActivateSequenceButtons != -1 && waitForTimer( ref dActivateSequenceButtons, time: 0.75f ) )
			{
				for ( int i = 0; i < sequenceButtons.Length; i++ )
				{
					sequenceButtons[i].max = 0.25f;
					stampNow( sequenceButtons[i], timeUnit: 0.25f );
					sequenceButtons[i].usable = true;
				}
			}

			// frontDoor is driven toward ksSolved / 2: 0 with no counted boards, 0.5 with one, 1
			// with both. Only at exactly 1 is the temple zoom unlocked.
			stateTowards( frontDoor, ksSolved / 2f, 0.25f, true, false ); 
			if ( frontDoor.current == 1 && !templeEnterZoom.usable )
			{
				templeEnterZoom.usable = true;
			}

			// An idle lever that is not being dragged is pulled back to 0. startPuzzle locks it,
			// so it stays put during a run until doPuzzle unlocks it.
			if ( !p1start.focused && p1start.usable )
			{
				stateTowards( p1start, timePosition: 0, animateSpeed: 1, valueStop: true, waitTimeReset: false );
			}
			if ( !p2start.focused && p2start.usable )
			{
				stateTowards( p2start, timePosition: 0, animateSpeed: 1, valueStop: true, waitTimeReset: false );
			}
			if ( !p3start.focused && p3start.usable )
			{
				stateTowards( p3start, timePosition: 0, animateSpeed: 1, valueStop: true, waitTimeReset: false );
			}
			if ( !p5start.focused && p5start.usable )
			{
				stateTowards( p5start, timePosition: 0, animateSpeed: 1, valueStop: true, waitTimeReset: false );
			}

			// laserB3Miss is visible only when b1 is at 0 and b2 is at 0.25. Holding that for 10
			// seconds without a break opens the flap once, shows the camChessPuzzle2 view and
			// unlocks note3.
			if ( laserB3Miss.visible )
			{
				if ( secretLaserShootingTime == 0 )
				{
					stampNow( targetNoteActive, timeUnit: 0.1f );
				}

				secretLaserShootingTime += Time.deltaTime;

				if ( secretLaserShootingTime >= 10 
					&& !wasStamped( flap ) )
				{
					stampNow( flap, timeUnit: 1f, timePosition: 0.5f );
					CameraControls.showActionCamera( camChessPuzzle2, duration: 2, delay: 0.25f );
					note3.usable = true;
				}
			}
			else
			{
				// Leaving the secret beam stamps the note target back, but only if time had been
				// counting, and restarts the count at 0.
				if ( secretLaserShootingTime != 0 )
				{
					stampNow( targetNoteActive, timeUnit: -1 );
				}
				secretLaserShootingTime = 0;
			}
		} // Update
	} // processEvent

	/// <summary>
	/// Starts a timed run. It resets every row indicator, shows row 0 as active, stamps and locks
	/// the lever, and clears the per-row results. Setting pTime to 0 makes Update begin calling
	/// doPuzzle.
	/// </summary>
	static void startPuzzle( Element[][] p, Element[] pActives, Element[] pInactives, Element pStart, bool[] pDoneElements, ref float pTime )
	{
		for ( int i = 0; i < pActives.Length; i++ )
		{
			pActives[i].visible = false;
		}
		for ( int i = 0; i < pInactives.Length; i++ )
		{
			pInactives[i].visible = true;
		}
		// Row 0 is shown at once because pTime starts at 0, which doPuzzle turns into row index 0.
		pActives[0].visible = true;
		stampNow( pStart );
		pInactives[0].visible = false;
		pStart.usable = false;
		for ( int i = 0; i < pDoneElements.Length; i++ )
		{
			pDoneElements[i] = false;
		}
		pTime = 0;
	}
	
	/// <summary>
	/// Advances a run by one frame. It marks the row whose time window is open, records whether a
	/// press in that row hit a correct element, and when time runs out returns true only if every
	/// row was right. Otherwise it returns false.
	/// </summary>
	static bool doPuzzle( Element[][] p, Element[] pCorrect, Element[] pActives, Element[] pInactives, Element pStart, ref float pTime, ref bool[] pDoneElements )
	{
		// Dividing by 1.5 makes each row last 1.5 seconds. For example, after 2.4 seconds pTime is
		// 1.6, so j is 1 and the second row is active.
		pTime += Time.deltaTime / 1.5f;
		int j = (int) pTime;
		for ( int i = 0; i < p.Length; i++ )
		{
			if ( i == j )
			{
				for ( int e = 0; e < p[i].Length; e++ )
				{
					if ( p[i][e].focused )
					{
						// Make sure the active elements are in place
						bool f = true;
						for ( int k = 0; k < p[j].Length; k++ )
						{
							if ( p[j][k].current > 0.1f )
							{
								f = false;
							}
						}
						if ( f )
						{
							stampNow( p[i][e], timeUnit: 1, timePosition: 0 );
							// Check if it's correct
							bool correct = false;
							for ( int f2 = 0; f2 < pCorrect.Length; f2++ )
							{
								if ( pCorrect[f2] == p[i][e] )
								{
									correct = true;
								}
							}
							// Stored by row index, so a row that got no press keeps the false
							// value that startPuzzle set.
							pDoneElements[j] = correct;
						}
					}
				}
				// Turn this part of the piece actives on
				pActives[i].visible = true;
				pInactives[i].visible = false;
			}
			else
			{
				// Turn this part of the piece actives off
				pActives[i].visible = false;
				pInactives[i].visible = true;
			}
		}
		
		// See if it's over
		if ( pTime > p.Length )
		{
			// The lever is stamped back and unlocked, and pTime returns to -1 so Update stops
			// calling this method.
			stampNow( pStart, timeUnit: -1, timePosition: 0 );
			pStart.usable = true;
			pTime = -1;
			bool solved = true;
			// Any row marked false fails the run and stamps back every button with current above
			// 0.1, so the grid is ready for another try.
			for ( int i = 0; i < pDoneElements.Length; i++ )
			{
				if ( !pDoneElements[i] )
				{
					solved = false;
					for ( int a = 0; a < p.Length; a++ )
					{
						for ( int e = 0; e < p[a].Length; e++ )
						{
							if ( p[a][e].current > 0.1f )
							{
								stampNow( p[a][e], timeUnit: -1, timePosition: 0 );
							}
						}
					}
				}
			}
			return solved;
		}
		return false;
	}

	/// <summary>
	/// Shows the buttons' action camera and arms the delay that Update later uses to make the
	/// sequence buttons usable.
	/// </summary>
	static void enableSequenceButtons()
	{
		CameraControls.showActionCamera( camActionButtonsPuzzle, duration: 2, delay: 0.5f );
		stampTimer( ref dActivateSequenceButtons );
	}
	/// <summary>
	/// Chooses the action camera by whether camPuzzle1 or camPuzzle2 is on top, and stamps p3Lid,
	/// which the p3 lever needs before it can start.
	/// </summary>
	static void enableHardPuzzles()
	{
		Element activeElement = CameraControls.cameraStack[ CameraControls.cameraStack.Count - 1].reference;
		if ( activeElement == camPuzzle1 )
		{
			CameraControls.showActionCamera( camActionPuzzle3Near, duration: 2, delay: 0 );
		}
		else if ( activeElement == camPuzzle2 )
		{
			CameraControls.showActionCamera( camActionPuzzle3Far, duration: 2, delay: 0 );
		}
		stampNow( p3Lid, timeUnit: 1, timePosition: 1.5f );
	}

	/// <summary>
	/// Picks the next rotation target for a laser element. Exact quarter values 0, 0.25, 0.5 and
	/// 0.75 map to hotspots4 entries 1 through 4. Any other value falls back to
	/// LevelBase.pickHotspot. The comparisons are exact, and these quarters are exactly
	/// representable as floats.
	/// </summary>
	static Hotspot getNextlaserHotspot( Element laser )
	{
		float t = laser.current;
		if ( t == 0 ) 
		{
			return hotspots4[1];
		}
		if ( t == 0.25f ) 
		{
			return hotspots4[2];
		}
		if ( t == 0.50f ) 
		{
			return hotspots4[3];
		}
		if ( t == 0.75f ) 
		{
			return hotspots4[4];
		}
		return LevelBase.pickHotspot( laser, hotspots4 );
	}

	/// <summary>
	/// Recomputes which beam segments are visible from the rotation values, blue chain first and
	/// then red. A chain is only recomputed while its first rotation element is usable. Reaching
	/// the end of a chain stamps its target, and stamping the second target arms dEndGate.
	/// </summary>
	static void setLasers()
	{
		if ( b1.usable )
		{
			// All blue segments are hidden first, so only the path that the current rotations
			// select ends up visible.
			for ( int i = 0; i < bLasers.Length; i++ )
			{
				bLasers[i].visible = false;
			}
			laserB1.visible = true;
			// Each stage continues only if its beam is visible. For example, b1 at 0 shows
			// laserB2, and b2 at 0 then shows laserB3. A value at the other listed quarter shows a
			// miss segment and ends the chain. Any other value shows nothing further.
			if ( b1.current == 0 )
			{
				laserB2.visible = true;
			}
			else if ( b1.current == 0.75f )
			{
				laserB2Miss.visible = true;
			}
			if ( laserB2.visible )
			{
				if ( b2.current == 0 )
				{
					laserB3.visible = true;
				}
				else if ( b2.current == 0.25f )
				{
					laserB3Miss.visible = true;
				}
				if ( laserB3.visible )
				{
					if ( b3.current == 0 )
					{
						laserB4.visible = true;
					}
					else if ( b3.current == 0.75f )
					{
						laserB4Miss.visible = true;
					}
					if ( laserB4.visible )
					{
						if ( b4.current == 0 )
						{
							laserB5.visible = true;
						}
						else if ( b4.current == 0.25f )
						{
							laserB5Miss.visible = true;
						}
						if ( laserB5.visible )
						{
							// The target's effects run only when stampNow returns true.
							if ( stampNow( targetBActive ) )
							{
								CameraControls.showActionCamera( camActionTargetB, duration: 2, delay: 0 );
								// dEndGate is armed only when both targets are stamped, so
								// whichever chain finishes second starts the final gate delay.
								if ( wasStamped( targetBActive ) && wasStamped( targetRActive ) )
								{
									stampTimer( ref dEndGate );
								}
								if ( !solvedBLasers )
								{
									solvedBLasers = true;
									LevelBase.solveQuest( "SolveBLasers" );
								}
							}
						}
					}
				}
			}
		}
		if ( r1.usable )
		{
			// The red chain has two stages. r1 at 0 shows laserR2, or r1 at 0.25 shows the miss.
			// Then r2 at 0 shows laserR3, or r2 at 0.75 shows the miss.
			for ( int i = 0; i < rLasers.Length; i++ )
			{
				rLasers[i].visible = false;
			}
			laserR1.visible = true;
			if ( r1.current == 0 )
			{
				laserR2.visible = true;
			}
			else if ( r1.current == 0.25f )
			{
				laserR2Miss.visible = true;
			}
			if ( laserR2.visible )
			{
				if ( r2.current == 0 )
				{
					laserR3.visible = true;
				}
				else if ( r2.current == 0.75f )
				{
					laserR3Miss.visible = true;
				}
				if ( laserR3.visible )
				{
					// Same handling as the blue target: an action camera, the shared end-gate
					// check, and a quest solved once.
					if (stampNow( targetRActive ) )
					{
						CameraControls.showActionCamera( camActionTargetR, duration: 2, delay: 0 );
						if ( wasStamped( targetBActive ) && wasStamped( targetRActive ) )
						{
							stampTimer( ref dEndGate );
						}
						if ( !solvedRLasers )
						{
							solvedRLasers = true;
							LevelBase.solveQuest( "SolveRLasers" );
						}
					}
				}
			}
		}
	}
}
