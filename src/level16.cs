/*
 * Runs one game level: seven rotation-button puzzles, sliding handles and rods, item pickups and
 * placements, and the quests they complete. init must run first: it builds the static button
 * arrays, gives interactive buttons a random start, and sets visibility, usability, sounds and the
 * starting camera. After that, each input event goes to processEvent, which handles drags,
 * per-frame updates and releases, and uses rotateButtons, handleButtonInput and
 * checkIfRightBridgeDone as helpers. Pressed buttons can be queued in delayElements or
 * returnElements; the update branch drains these lists over time. save and load read and write the
 * same static state in one fixed order.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// All state and members are static, so only one copy of this level's state exists and the
/// constructor has nothing to set up.
/// </summary>
public class Level16 : LevelBase16 {
	/// <summary>
	/// The enum values are the inventory indices passed to takeItem and usingItem. Their order
	/// matches, position for position, the seven offsets and seven elements given to initItems in
	/// init, so a new item needs an entry in all three.
	/// </summary>
	private enum Items : int { Puzzle2BridgeKey=0, RotButton1=1, RotButton2=2, Stick=3, BallPlacement=4, Ball=5, Key=6 }
	/// <summary>
	/// Every name passed to solveQuest in this class is in this list, and init passes the same
	/// array as both arguments of initQuests.
	/// </summary>
	static string[] quests = { "OpenBridge1", "SolveRot1", "GetBridgeKey", "UseBridgeKey", "SolveRot2", "SolveRot4", "GetRotButtons", "SolveBridgePuzzle", "SolveRot7", "GetBall", "SolveRot5", "GetBallPlacement", "SolveRot8", "GetStick", "GetKey", "OpenPortalDoor", "UseKey" };
	/// <summary>
	/// hotspot3 serves as the snap target set for handle1 to handle3. hotspot4 serves the bridge
	/// handles, rods and puzzle buttons, and it also supplies the random starting states given to
	/// buttons in init.
	/// </summary>
	static Hotspot[] hotspot3, hotspot4;
	/// <summary>
	/// delayElements holds presses of 'd'-flagged buttons waiting one second before the button
	/// moves. returnElements holds 'r'-flagged buttons waiting two seconds before they pop back to
	/// their unpressed position.
	/// </summary>
	static List<EffectElement> delayElements, returnElements;
	/// <summary>
	/// Set by whichever rotation button is picked up first, so the second pickup, in either order,
	/// solves GetRotButtons.
	/// </summary>
	static bool tookOneRotButton;
	/// <summary>
	/// Each puzzle uses three parallel fields: the buttons, their unpressed localPositions at the
	/// same indices, and the subset whose state decides the solution. A button counts as unpressed
	/// only while its localPosition equals its stored original exactly.
	/// </summary>
	static Element[] p1;
	static Vector3[] p1OrigianlPositions;
	static Element[] p1ElementsToValidate;
	static Element[] p2;
	static Vector3[] p2OrigianlPositions;
	static Element[] p2ElementsToValidate;
	static Element[] p4;
	static Vector3[] p4OrigianlPositions;
	static Element[] p4ElementsToValidate;
	static Element[] p5;
	static Vector3[] p5OrigianlPositions;
	static Element[] p5ElementsToValidate;
	static Element[] p7;
	static Vector3[] p7OrigianlPositions;
	static Element[] p7ElementsToValidate;
	static Element[] p8;
	static Vector3[] p8OrigianlPositions;
	static Element[] p8ElementsToValidate;
	static Element[] p9;
	static Vector3[] p9OrigianlPositions;
	static Element[] p9ElementsToValidate;
	/// <summary>
	/// Counts items placed on rod3, in a fixed order: stick (0 to 1), ball placement (1 to 2), ball
	/// (2 to 3). At 3, clicking any rod from the main view opens the close-up camera.
	/// </summary>
	static int numOfPlacedRod2Items;

	public Level16() {

	}

	/// <summary>
	/// Reads in exactly the order save writes: the rotation-button flag; then puzzles 1, 2, 4, 5,
	/// 7, 8 and 9, each as element array, positions and validate array; then the rod counter and
	/// the two effect queues. Every array and list starts with an Int32 count, and changing either
	/// method without the other misaligns every field after the change.
	/// </summary>
	public static void load (BinaryReader reader) {
		tookOneRotButton = reader.ReadBoolean ();
		// A negative count read from a damaged stream makes the array allocation throw an
		// OverflowException before any element is read.
		p1 = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p1.Length; i++)
			p1 [i] = CameraControls.readElement (reader);
		p1OrigianlPositions = new Vector3[reader.ReadInt32 ()];
		for (int i = 0; i < p1OrigianlPositions.Length; i++)
			p1OrigianlPositions [i] = UnityUtils.readVector3 (reader);
		p1ElementsToValidate = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p1ElementsToValidate.Length; i++)
			p1ElementsToValidate [i] = CameraControls.readElement (reader);
		p2 = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p2.Length; i++)
			p2 [i] = CameraControls.readElement (reader);
		p2OrigianlPositions = new Vector3[reader.ReadInt32 ()];
		for (int i = 0; i < p2OrigianlPositions.Length; i++)
			p2OrigianlPositions [i] = UnityUtils.readVector3 (reader);
		p2ElementsToValidate = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p2ElementsToValidate.Length; i++)
			p2ElementsToValidate [i] = CameraControls.readElement (reader);
		p4 = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p4.Length; i++)
			p4 [i] = CameraControls.readElement (reader);
		p4OrigianlPositions = new Vector3[reader.ReadInt32 ()];
		for (int i = 0; i < p4OrigianlPositions.Length; i++)
			p4OrigianlPositions [i] = UnityUtils.readVector3 (reader);
		p4ElementsToValidate = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p4ElementsToValidate.Length; i++)
			p4ElementsToValidate [i] = CameraControls.readElement (reader);
		p5 = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p5.Length; i++)
			p5 [i] = CameraControls.readElement (reader);
		p5OrigianlPositions = new Vector3[reader.ReadInt32 ()];
		for (int i = 0; i < p5OrigianlPositions.Length; i++)
			p5OrigianlPositions [i] = UnityUtils.readVector3 (reader);
		p5ElementsToValidate = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p5ElementsToValidate.Length; i++)
			p5ElementsToValidate [i] = CameraControls.readElement (reader);
		p7 = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p7.Length; i++)
			p7 [i] = CameraControls.readElement (reader);
		p7OrigianlPositions = new Vector3[reader.ReadInt32 ()];
		for (int i = 0; i < p7OrigianlPositions.Length; i++)
			p7OrigianlPositions [i] = UnityUtils.readVector3 (reader);
		p7ElementsToValidate = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p7ElementsToValidate.Length; i++)
			p7ElementsToValidate [i] = CameraControls.readElement (reader);
		p8 = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p8.Length; i++)
			p8 [i] = CameraControls.readElement (reader);
		p8OrigianlPositions = new Vector3[reader.ReadInt32 ()];
		for (int i = 0; i < p8OrigianlPositions.Length; i++)
			p8OrigianlPositions [i] = UnityUtils.readVector3 (reader);
		p8ElementsToValidate = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p8ElementsToValidate.Length; i++)
			p8ElementsToValidate [i] = CameraControls.readElement (reader);
		p9 = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p9.Length; i++)
			p9 [i] = CameraControls.readElement (reader);
		p9OrigianlPositions = new Vector3[reader.ReadInt32 ()];
		for (int i = 0; i < p9OrigianlPositions.Length; i++)
			p9OrigianlPositions [i] = UnityUtils.readVector3 (reader);
		p9ElementsToValidate = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p9ElementsToValidate.Length; i++)
			p9ElementsToValidate [i] = CameraControls.readElement (reader);
		numOfPlacedRod2Items = reader.ReadInt32 ();

		// Each queued effect is stored as remaining delay, element and original position, the same
		// order save uses.
		int delayCount = reader.ReadInt32 ();
		// The count only sets the list's starting capacity. A negative value throws an
		// ArgumentOutOfRangeException.
		delayElements = new List<EffectElement> (delayCount);
		for (int i = 0; i < delayCount; i++) {
			EffectElement effectElement = new EffectElement ();
			effectElement.remainingDelay = reader.ReadSingle ();
			effectElement.reference = CameraControls.readElement (reader);
			effectElement.originalPosition = UnityUtils.readVector3 (reader);
			delayElements.Add (effectElement);
		}
		// Return entries use the same layout as delay entries, so a save taken mid-countdown
		// resumes with the time that was left.
		int returnCount = reader.ReadInt32 ();
		returnElements = new List<EffectElement> (returnCount);
		for (int i = 0; i < returnCount; i++) {
			EffectElement effectElement = new EffectElement ();
			effectElement.remainingDelay = reader.ReadSingle ();
			effectElement.reference = CameraControls.readElement (reader);
			effectElement.originalPosition = UnityUtils.readVector3 (reader);
			returnElements.Add (effectElement);
		}
	}

	/// <summary>
	/// Writes each array length before its entries so load can size its arrays. The field order
	/// here and in load must match exactly.
	/// </summary>
	public static void save (BinaryWriter writer) {
		writer.Write (tookOneRotButton);
		writer.Write (p1.Length);
		for (int i = 0; i < p1.Length; i++)
			CameraControls.writeElement (writer, p1 [i]);
		writer.Write (p1OrigianlPositions.Length);
		for (int i = 0; i < p1OrigianlPositions.Length; i++)
			UnityUtils.writeVector3 (writer, p1OrigianlPositions [i]);
		writer.Write (p1ElementsToValidate.Length);
		for (int i = 0; i < p1ElementsToValidate.Length; i++)
			CameraControls.writeElement (writer, p1ElementsToValidate [i]);
		writer.Write (p2.Length);
		for (int i = 0; i < p2.Length; i++)
			CameraControls.writeElement (writer, p2 [i]);
		writer.Write (p2OrigianlPositions.Length);
		for (int i = 0; i < p2OrigianlPositions.Length; i++)
			UnityUtils.writeVector3 (writer, p2OrigianlPositions [i]);
		writer.Write (p2ElementsToValidate.Length);
		for (int i = 0; i < p2ElementsToValidate.Length; i++)
			CameraControls.writeElement (writer, p2ElementsToValidate [i]);
		writer.Write (p4.Length);
		for (int i = 0; i < p4.Length; i++)
			CameraControls.writeElement (writer, p4 [i]);
		writer.Write (p4OrigianlPositions.Length);
		for (int i = 0; i < p4OrigianlPositions.Length; i++)
			UnityUtils.writeVector3 (writer, p4OrigianlPositions [i]);
		writer.Write (p4ElementsToValidate.Length);
		for (int i = 0; i < p4ElementsToValidate.Length; i++)
			CameraControls.writeElement (writer, p4ElementsToValidate [i]);
		writer.Write (p5.Length);
		for (int i = 0; i < p5.Length; i++)
			CameraControls.writeElement (writer, p5 [i]);
		writer.Write (p5OrigianlPositions.Length);
		for (int i = 0; i < p5OrigianlPositions.Length; i++)
			UnityUtils.writeVector3 (writer, p5OrigianlPositions [i]);
		writer.Write (p5ElementsToValidate.Length);
		for (int i = 0; i < p5ElementsToValidate.Length; i++)
			CameraControls.writeElement (writer, p5ElementsToValidate [i]);
		writer.Write (p7.Length);
		for (int i = 0; i < p7.Length; i++)
			CameraControls.writeElement (writer, p7 [i]);
		writer.Write (p7OrigianlPositions.Length);
		for (int i = 0; i < p7OrigianlPositions.Length; i++)
			UnityUtils.writeVector3 (writer, p7OrigianlPositions [i]);
		writer.Write (p7ElementsToValidate.Length);
		for (int i = 0; i < p7ElementsToValidate.Length; i++)
			CameraControls.writeElement (writer, p7ElementsToValidate [i]);
		writer.Write (p8.Length);
		for (int i = 0; i < p8.Length; i++)
			CameraControls.writeElement (writer, p8 [i]);
		writer.Write (p8OrigianlPositions.Length);
		for (int i = 0; i < p8OrigianlPositions.Length; i++)
			UnityUtils.writeVector3 (writer, p8OrigianlPositions [i]);
		writer.Write (p8ElementsToValidate.Length);
		for (int i = 0; i < p8ElementsToValidate.Length; i++)
			CameraControls.writeElement (writer, p8ElementsToValidate [i]);
		writer.Write (p9.Length);
		for (int i = 0; i < p9.Length; i++)
			CameraControls.writeElement (writer, p9 [i]);
		writer.Write (p9OrigianlPositions.Length);
		for (int i = 0; i < p9OrigianlPositions.Length; i++)
			UnityUtils.writeVector3 (writer, p9OrigianlPositions [i]);
		writer.Write (p9ElementsToValidate.Length);
		for (int i = 0; i < p9ElementsToValidate.Length; i++)
			CameraControls.writeElement (writer, p9ElementsToValidate [i]);
		writer.Write (numOfPlacedRod2Items);
		// Queued effects are written with their remaining delay, not the starting one, so a
		// pending delayed press or return keeps its progress across a save and load.
		writer.Write (delayElements.Count);
		foreach (EffectElement effectElement in delayElements) {
			writer.Write (effectElement.remainingDelay);
			CameraControls.writeElement (writer, effectElement.reference);
			UnityUtils.writeVector3 (writer, effectElement.originalPosition);
		}
		writer.Write (returnElements.Count);
		foreach (EffectElement effectElement2 in returnElements) {
			writer.Write (effectElement2.remainingDelay);
			CameraControls.writeElement (writer, effectElement2.reference);
			UnityUtils.writeVector3 (writer, effectElement2.originalPosition);
		}
	}
		
	/// <summary>
	/// Must run before processEvent or save, which dereference the arrays and lists built here.
	/// initLevel runs first, and pushCamera runs last so the level is fully configured before its
	/// first view is shown.
	/// </summary>
	public static void init () {
		initLevel();

		// The seven offsets and the seven elements line up with the Items enum by position. Item i
		// uses offset i and pickup element i.
		initItems (typeof (Items), new ItemTransformOffset[] {
			new ItemTransformOffset (0.1f, 0.15f, 0, -26.98f, 53.8f, 94.3f, 15),
			new ItemTransformOffset (-0.01f, 0.1f, 0, -83.3f, 142.2f, 0, 3),
			new ItemTransformOffset (-0.01f, 0.1f, 0, -83.3f, 142.2f, 0, 3),
			new ItemTransformOffset (0.02f, -0.033f, 0, -83.3f, 142.2f, 0, 23),
			new ItemTransformOffset (-0.01f, -0.099f, 0, -83.3f, 142.2f, 0, 30),
			new ItemTransformOffset (-0.01f, -0.027f, 0, -83.3f, 142.2f, 0, 35),
			new ItemTransformOffset (0, 0, 0, 165.1f, 127.2f, 42.8f, 25)
		}, new Element[] {
			item_puzzle2BridgeKeyPickup, item_rotButton1Pickup, item_rotButton2Pickup, item_stick, item_ballPlacement, item_ball, item_chestKeyPickup
		});
		initQuests (quests, quests);

		// Resetting the flag and, further down, the rod counter and both queues keeps state from
		// an earlier run out of a fresh start.
		tookOneRotButton = false;

		// Elements snap to the hotspots of whichever array they are passed, so a hotspot change
		// only affects the elements using that array.
		hotspot3 = regularHotspots (2);
		hotspot4 = regularHotspots (4);

		delayElements = new List<EffectElement> ();
		returnElements = new List<EffectElement> ();

		// puzzle1 array setup
		p1 = new Element[] {
			p1b1, sp1b2, p1b3, p1b4, p1b5, p1b6,
			p1b7, p1b8, p1b9, p1b10, sp1b11, p1b12,
			p1b13, p1b14, p1b15, sp1b16, p1b17, p1b18,
			p1b19, p1b20, sp1b21, p1b22, p1b23, p1b24,
			p1b25
		};
		// Buttons missing from this subset still animate and can be pressed, but their state never
		// affects whether the puzzle is solved.
		p1ElementsToValidate = new Element[]{ sp1b2, p1b6, p1b7, sp1b11, sp1b16, sp1b21 };
		// Sized from p1 so index i refers to the same button in both arrays, which rotateButtons
		// and handleButtonInput rely on.
		p1OrigianlPositions = new Vector3[p1.Length];

		for (int i = 0; i < p1.Length; i++) {
			// The flags are the text after the first '.' in the element's name. A name with no '.'
			// gives Split a one-item result, and [1] throws an IndexOutOfRangeException. The flags
			// used in this class are n, s, d and r.
			string flags = p1 [i].name.Split ('.') [1];
			// Puzzle buttons turn around the forward axis, and Repeat mode lets their state wrap
			// instead of stopping at an end.
			CameraControls.setElementAxis (p1 [i], Vector3.forward, RepeatMode.Repeat);

			// store the original position
			p1OrigianlPositions [i] = p1 [i].gameObject.transform.localPosition;

			// p = not in need of pressing and n = non interactive, in that it doesnt matter what they look like
			if (!flags.Contains ("n")) {
				// Random.Range with int arguments excludes the upper bound, so the index is always
				// within hotspot4. Current, target and committed state are set together so all
				// three agree from the first frame.
				p1 [i].current = p1 [i].target = p1 [i].commited = hotspot4 [UnityEngine.Random.Range (0, hotspot4.Length)].position;
			}
		}

		// puzzle2 array setup
		p2 = new Element[] {
			p2b1, np2b2, p2b3, np2b4, p2b5, p2b6,
			p2b7, p2b8, sp2b9, p2b10, p2b11, p2b12,
			p2b13, np2b14, p2b15, sp2b16, sp2b17, p2b18,
			p2b19, p2b20, sp2b21, p2b22, sp2b23, p2b24,
			np2b25,
		};
		// Puzzle 2 checks 15 of its 25 buttons, so the player only has to set those 15.
		p2ElementsToValidate = new Element[]{ p2b5, sp2b9, p2b10, p2b11, p2b12, p2b13, np2b14, sp2b16, sp2b17, p2b18, p2b19, sp2b21, p2b22, sp2b23, p2b24 };
		p2OrigianlPositions = new Vector3[p2.Length];

		for (int i = 0; i < p2.Length; i++) {
			string flags = p2 [i].name.Split ('.') [1];
			CameraControls.setElementAxis (p2 [i], Vector3.forward, RepeatMode.Repeat);

			// store the original position
			p2OrigianlPositions [i] = p2 [i].gameObject.transform.localPosition;

			// p = not in need of pressing and n = non interactive, in that it doesnt matter what they look like
			if (!flags.Contains ("n")) {
				p2 [i].current = p2 [i].target = p2 [i].commited = hotspot4 [UnityEngine.Random.Range (0, hotspot4.Length)].position;
			}
		}

		// puzzle4 array setup
		p4 = new Element[] {
			np4b1, sp4b2, sp4b3, p4b4, p4b5, sp4b6,
			p4b7, p4b8, np4b9, p4b10, p4b11, np4b12,
			p4b13, sp4b14, p4b15, sp4b16, p4b17, p4b18,
			p4b19, np4b20, p4b21, sp4b22, p4b23, p4b24,
			p4b25
		};
		// Puzzle 4 also checks 15 of its 25 buttons. Solving it reveals the rotation buttons
		// needed for the right-bridge puzzle.
		p4ElementsToValidate = new Element[]{ sp4b2, sp4b3, p4b4, sp4b6, p4b7, np4b9, p4b11, np4b12, sp4b14, sp4b16, p4b18, p4b19, p4b21, sp4b22, p4b23 };
		p4OrigianlPositions = new Vector3[p4.Length];

		for (int i = 0; i < p4.Length; i++) {
			string flags = p4 [i].name.Split ('.') [1];
			CameraControls.setElementAxis (p4 [i], Vector3.forward, RepeatMode.Repeat);

			// store the original position
			p4OrigianlPositions [i] = p4 [i].gameObject.transform.localPosition;

			// p = not in need of pressing and n = non interactive, in that it doesnt matter what they look like
			if (!flags.Contains ("n")) {
				p4 [i].current = p4 [i].target = p4 [i].commited = hotspot4 [UnityEngine.Random.Range (0, hotspot4.Length)].position;
			}
		 }

		// puzzle5 array setup
		p5 = new Element[] {
			p5b1, p5b2, rp5b3, rsp5b4, sp5b5, sp5b6, p5b7, np5b8, sp5b9
		};
		// Puzzle 5 checks 8 of its 9 buttons.
		p5ElementsToValidate = new Element[]{ p5b1, p5b2, rp5b3, rsp5b4, sp5b5, sp5b6, p5b7, sp5b9 };
		p5OrigianlPositions = new Vector3[p5.Length];

		for (int i = 0; i < p5.Length; i++) {
			string flags = p5 [i].name.Split ('.') [1];
			CameraControls.setElementAxis (p5 [i], Vector3.forward, RepeatMode.Repeat);

			// store the original position
			p5OrigianlPositions [i] = p5 [i].gameObject.transform.localPosition;

			// p = not in need of pressing and n = non interactive, in that it doesnt matter what they look like
			if (!flags.Contains ("n")) {
				p5 [i].current = p5 [i].target = p5 [i].commited = hotspot4 [UnityEngine.Random.Range (0, hotspot4.Length)].position;
			}
		}

		// puzzle7 array setup
		p7 = new Element[] {
			p7b1, p7b2, p7b3, p7b4, p7b5, np7b6, p7b7, p7b8,
			p7b9, p7b10, p7b11, p7b12, p7b13, p7b14, p7b15,
			p7b16, p7b17, np7b18, p7b19, np7b20, p7b21, p7b22, p7b23,
			p7b24, p7b25
		};
		// Puzzle 7 checks 16 of its 25 buttons.
		p7ElementsToValidate = new Element[]{ p7b1, p7b2, p7b3, p7b4, p7b7, p7b8, p7b9, p7b10, p7b11, p7b14, p7b15, p7b16, p7b17, p7b19, p7b22, p7b23 };
		p7OrigianlPositions = new Vector3[p7.Length];

		for (int i = 0; i < p7.Length; i++) {
			string flags = p7 [i].name.Split ('.') [1];
			CameraControls.setElementAxis (p7 [i], Vector3.forward, RepeatMode.Repeat);

			// store the original position
			p7OrigianlPositions [i] = p7 [i].gameObject.transform.localPosition;

			// p = not in need of pressing and n = non interactive, in that it doesnt matter what they look like
			if (!flags.Contains ("n")) {
				p7 [i].current = p7 [i].target = p7 [i].commited = hotspot4 [UnityEngine.Random.Range (0, hotspot4.Length)].position;
			}
		}

		// puzzle8 array setup
		p8 = new Element[] {
			p8b1, rp8b2, rp8b3, p8b4, rp8b5, p8b6, rp8b7,
			np8b8, rp8b9, p8b10, p8b11, rp8b12, rp8b13, p8b14, np8b15,
			p8b16, rp8b17, p8b18, np8b19, p8b20, rp8b21,
			p8b22, sp8b23, p8b24, rp8b25
		};
		// Puzzle 8 checks 10 of its 25 buttons. Several of them need the 'r' flag's timed return,
		// handled by handleButtonInput.
		p8ElementsToValidate = new Element[]{ rp8b3, p8b4, rp8b9, p8b10, np8b15, np8b19, p8b20, p8b22, sp8b23, p8b24 };
		p8OrigianlPositions = new Vector3[p8.Length];

		for (int i = 0; i < p8.Length; i++) {
			string flags = p8 [i].name.Split ('.') [1];
			CameraControls.setElementAxis (p8 [i], Vector3.forward, RepeatMode.Repeat);

			// store the original position
			p8OrigianlPositions [i] = p8 [i].gameObject.transform.localPosition;

			// p = not in need of pressing and n = non interactive, in that it doesnt matter what they look like
			if (!flags.Contains ("n")) {
				p8 [i].current = p8 [i].target = p8 [i].commited = hotspot4 [UnityEngine.Random.Range (0, hotspot4.Length)].position;
			}
		}

		// puzzle9 array setup
		p9 = new Element[] {
			p9b1, p9b2
		};
		// Puzzle 9 has two buttons, and both must be in the correct state.
		p9ElementsToValidate = new Element[]{ p9b1, p9b2 };
		p9OrigianlPositions = new Vector3[p9.Length];

		for (int i = 0; i < p9.Length; i++) {
			// These two buttons turn around the right axis instead of forward, and no flags are
			// read here, so both always get a random start.
			CameraControls.setElementAxis (p9 [i], Vector3.right, RepeatMode.Repeat);

			// store the original position
			p9OrigianlPositions [i] = p9 [i].gameObject.transform.localPosition;

			p9 [i].current = p9 [i].target = p9 [i].commited = hotspot4 [UnityEngine.Random.Range (0, hotspot4.Length)].position;
		}

		// checkIfRightBridgeDone needs handle1 at 0.5, handle2 at 1 and handle3 at 0, so handle2
		// and handle3 start away from their solution values.
		handle2.current = handle2.commited = 0.5f;
		handle3.current = handle3.commited = 1.0f;
		camRight1.cameraType = camLeft1.cameraType = camMain.cameraType = CameraType.LookX100;

		// The usable and visible flags from here down gate the level's progression. Each one is
		// switched back on in processEvent when the puzzle or placement it depends on is done.
		puzzle2BridgeKeyPlaced.visible = chestKeyPlaced.visible = false;
		item_puzzle2BridgeKeyPickup.usable = item_rotButton1Pickup.usable = item_rotButton2Pickup.usable = false;
		p9b1.visible = p9b2.visible = false;
		handle1.usable = handle2.usable = handle3.usable = false;
		item_stick.visible = item_ballPlacement.visible = item_ball.visible = false;
		stickPlaced.visible = ballPlacementPlaced.visible = ballPlaced.visible = false;
		puzzle1Zoom.usable = right1Zoom.usable = puzzle8Zoom.usable = leftForwardZoom.usable = leftLeftZoom.usable = false;
		numOfPlacedRod2Items = 0;
		note3.usable = false;

		// initialize particles
		Debug.Log (Resources.Load ("PortalParticles"));
		portalParticles = (GameObject)UnityEngine.Object.Instantiate (Resources.Load ("PortalParticles"));
		// The false argument keeps the particle prefab's local transform relative to the portal
		// energy object, not its world position.
		portalParticles.transform.SetParent (portalEnergy.gameObject.transform, false);
		// The particles stay inactive and the energy hidden until the chest key is placed in the
		// key logic of processEvent.
		portalParticles.SetActive (false);
		portalEnergy.visible = false;
		portal.usable = false;

		// audio
		chestKeyPlaced.soundActivate = new Sound (AudioLib.gateStoneInsert);
		portal.soundLoop = new Sound (AudioLib.portalAmbience, true);
		portalEnergy.soundActivate = new Sound (AudioLib.portalOpen);
		puzzle1BridgeHandle1.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.5f);
		puzzle1BridgeHandle2.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.5f);
		puzzle1Bridge.soundSlide = new Sound (AudioLib.hugeStoneSlide, true);
		// Every button in puzzles 1, 2, 4, 5, 7 and 8 gets its own click sound, which
		// handleButtonInput plays whenever an unpressed button is pressed. Puzzle 9 buttons use
		// soundActivate instead.
		for (int i = 0; i < p1.Length; i++)
			p1 [i].soundCustom = new Sound (AudioLib.stoneClick);
		puzzle2BridgeKeyCover.soundSlide = new Sound (AudioLib.stoneCaseSlide, true);
		puzzle2BridgeKeyPlaced.soundActivate = new Sound (AudioLib.smallStoneInsert, 0.7f);
		puzzle2BridgeKeyPlaced.soundSlide = new Sound (AudioLib.stoneSlide, true);
		puzzle2Bridge.soundSlide = new Sound (AudioLib.hugeStoneSlide, true);
		for (int i = 0; i < p2.Length; i++)
			p2 [i].soundCustom = new Sound (AudioLib.stoneClick);
		for (int i = 0; i < p4.Length; i++)
			p4 [i].soundCustom = new Sound (AudioLib.stoneClick);
		rotPuzzleHintLid.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 200, 450);
		puzzleBridgeRightCover.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 40, 120);
		handle1.soundSlide = new Sound (AudioLib.stoneSlide, true);
		handle2.soundSlide = new Sound (AudioLib.stoneSlide, true);
		handle3.soundSlide = new Sound (AudioLib.stoneSlide, true);
		p9b1.soundActivate = new Sound (AudioLib.stoneClick);
		p9b2.soundActivate = new Sound (AudioLib.stoneClick);
		p9b1.soundSlide = new Sound (AudioLib.stoneSlide, true, 5, 33);
		p9b2.soundSlide = new Sound (AudioLib.stoneSlide, true, 5, 33);
		// Only p9b2's slide sound has a random start delay, 0.2 to 0.4, so the two puzzle 9 slide
		// sounds are set up differently.
		p9b2.soundSlide.randomDelayStart = 0.2f;
		p9b2.soundSlide.randomDelayEnd = 0.4f;
		bridgeRight.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 50, 140);
		for (int i = 0; i < p5.Length; i++)
			p5 [i].soundCustom = new Sound (AudioLib.stoneClick);
		puzzle5Cover.soundSlide = new Sound (AudioLib.stoneCaseSlide, true);
		for (int i = 0; i < p7.Length; i++)
			p7 [i].soundCustom = new Sound (AudioLib.stoneClick);
		puzzle7Cover.soundSlide = new Sound (AudioLib.stoneCaseSlide, true);
		for (int i = 0; i < p8.Length; i++)
			p8 [i].soundCustom = new Sound (AudioLib.stoneClick);
		puzzle8Cover.soundSlide = new Sound (AudioLib.stoneCaseSlide, true);
		puzzle8Bridge.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 50, 200);
		bridgePortalKey.soundSlide = new Sound (AudioLib.hugeStoneSlide, true);
		stickPlaced.soundActivate = new Sound (AudioLib.stoneClickShort);
		ballPlacementPlaced.soundActivate = new Sound (AudioLib.ballPlacement, 0.8f);
		ballPlaced.soundActivate = new Sound (AudioLib.putBall, 0.5f);
		rod1.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.5f);
		rod2.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.5f);
		stickPlaced.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.5f);
		rod4.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.5f);
		portalDoor.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 50, 150);
		noteRock.soundActivate = new Sound (AudioLib.stoneDrop, 0.7f);
		flap.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.6f);

		// audio for movement
		initMovementSounds (new CameraPairSound[] {
			// main cameras
			new CameraPairSound (null, camMain, new Sound (AudioLib.stoneWalk, true)), 
			new CameraPairSound (camMain, camLeft1, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camLeft1, camFrontLever, new Sound (AudioLib.stoneWalk, true)),
			new CameraPairSound (camLeft1, camLeft2, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camLeft1, camLeftForward, new Sound (AudioLib.stoneWalk, true)),
			new CameraPairSound (camLeft1, camLeftLeft, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camLeftForward, camPuzzle2, new Sound (AudioLib.stoneWalk, true)),
			new CameraPairSound (camLeftForward, camPuzzle4, new Sound (AudioLib.stoneWalk, true)),
			new CameraPairSound (camLeft2, camPuzzle1, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camMain, camPuzzleBridgeRight, new Sound (AudioLib.sandStoneWalk, true)),
			new CameraPairSound (camMain, camFrontSteps, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camFrontSteps, camStepsButtons, new Sound (AudioLib.sandRun, true)),
			new CameraPairSound (camFrontSteps, camStepsHint, new Sound (AudioLib.sandRun, true)),
			new CameraPairSound (camFrontSteps, camStepsUp, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camMain, camRight1, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camRight1, camPuzzle7, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camRight1, camPuzzle5, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camRight1, camPuzzle8, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camStepsUp, camPortal, new Sound (AudioLib.stoneWalk, true)),
		});

		// The starting camera. Every later view is pushed on top of it, and processEvent reads the
		// top of this camera stack.
		CameraControls.pushCamera(camMain);
	}

	/// <summary>
	/// Called per input event. Drag events move the focused slider, Update runs per-frame
	/// validation, queues and snapping, and Up handles clicks, zooms, pickups, placements and
	/// puzzle button presses.
	/// </summary>
	public static void processEvent (InteractionEventType type) {
		if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
			// Passed straight to stateOffset as its third argument.
			bool dragReleased = (type == InteractionEventType.DragEnd);

			// The negative factor reverses the vertical drag direction. The bridge handles move at
			// 0.4 per unit of drag; the other handles and the rods move at 0.7.
			if (puzzle1BridgeHandle1.focused) { stateOffset (puzzle1BridgeHandle1, CameraControls.difference.y * -0.4f, dragReleased); }
			if (puzzle1BridgeHandle2.focused) { stateOffset (puzzle1BridgeHandle2, CameraControls.difference.y * -0.4f, dragReleased); }

			if (handle1.focused) { stateOffset (handle1, CameraControls.difference.y * -0.7f, dragReleased); }
			if (handle2.focused) { stateOffset (handle2, CameraControls.difference.y * -0.7f, dragReleased); }
			if (handle3.focused) { stateOffset (handle3, CameraControls.difference.y * -0.7f, dragReleased); }

			if (rod1.focused) { stateOffset (rod1, CameraControls.difference.y * -0.7f, dragReleased); }
			if (rod2.focused) { stateOffset (rod2, CameraControls.difference.y * -0.7f, dragReleased); }
			// Dragging rod3 moves stickPlaced's state, not rod3's, and the portal and flap checks
			// read stickPlaced as the third rod.
			if (rod3.focused) { stateOffset (stickPlaced, CameraControls.difference.y * -0.7f, dragReleased); }
			if (rod4.focused) { stateOffset (rod4, CameraControls.difference.y * -0.7f, dragReleased); }

			if (puzzle2BridgeKeyPlaced.focused) { 
				// The bridge key uses a positive factor, so it moves the opposite way to the
				// handles for the same drag.
				stateOffset (puzzle2BridgeKeyPlaced, CameraControls.difference.y * 0.3f, dragReleased);

				// Once the key's committed state passes 0.65, the bridge opens, the left-forward
				// zoom replaces the front-lever zoom, and the key is made unusable. For example, a
				// committed state of 0.7 triggers this; 0.6 does not.
				if (puzzle2BridgeKeyPlaced.commited > 0.65f) {
					leftForwardZoom.usable = true;
					frontLeverZoom.usable = false;
					CameraControls.showActionCamera (camActionFrontLever, 2, 0.25f, 0.5f);
					stampNow (puzzle2BridgeKeyPlaced, 1, 0.75f);
					stampNow (puzzle2Bridge, 1, 1);
					puzzle2BridgeKeyPlaced.usable = false;

					solveQuest ("UseBridgeKey");
				}
			}
		} else if (type == InteractionEventType.Update) {
			// The active view is the last camera on the stack. An empty stack would make this
			// index throw.
			Element currentCam = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;

			// validate rotation buttons
			if (currentCam == camPuzzle1 && rotateButtons (p1, p1ElementsToValidate, p1OrigianlPositions) && !wasStamped (puzzle2BridgeKeyCover)) {
				stampNow (puzzle2BridgeKeyCover);
				item_puzzle2BridgeKeyPickup.usable = true;

				solveQuest ("SolveRot1");
			} else if (currentCam == camPuzzle2 && rotateButtons (p2, p2ElementsToValidate, p2OrigianlPositions) && !wasStamped (puzzleBridgeRightCover)) {
				CameraControls.showActionCamera (camActionPuzzleBridgeRight, 2, 0.0f, 0.5f);
				stampNow (puzzleBridgeRightCover, 1, 1.5f);

				solveQuest ("SolveRot2");
			} else if (currentCam == camPuzzle4 && rotateButtons (p4, p4ElementsToValidate, p4OrigianlPositions) && !wasStamped (rotPuzzleHintLid)) {
				CameraControls.showActionCamera (camActionHint, 2, 0.0f, 0.5f);
				stampNow (rotPuzzleHintLid, 1, 1.5f);
				// Solving puzzle 4 unlocks both rotation-button pickups and all three handles of
				// the right-bridge puzzle at once.
				item_rotButton1Pickup.usable = item_rotButton2Pickup.usable = true;
				handle1.usable = handle2.usable = handle3.usable = true;

				solveQuest ("SolveRot4");
			} else if (currentCam == camPuzzle5 && rotateButtons (p5, p5ElementsToValidate, p5OrigianlPositions) && !wasStamped (puzzle5Cover)) {
				item_ballPlacement.visible = true;
				stampNow (puzzle5Cover);

				solveQuest ("SolveRot5");
			} else if (currentCam == camPuzzle7 && rotateButtons (p7, p7ElementsToValidate, p7OrigianlPositions) && !wasStamped (puzzle7Cover)) {
				item_ball.visible = true;
				stampNow (puzzle7Cover);

				solveQuest ("SolveRot7");
			} else if (currentCam == camPuzzle8 && rotateButtons (p8, p8ElementsToValidate, p8OrigianlPositions) && !wasStamped (puzzle8Cover)) {
				// Solving puzzle 8 opens the portal key bridge, unlocks the left-left zoom and
				// reveals the stick, the first item in the rod3 sequence.
				stampNow (bridgePortalKey, 1, 0.5f);
				CameraControls.showActionCamera (camActionBridgePortal, 1.5f, 0.0f, 0.5f);
				leftLeftZoom.usable = true;
				item_stick.visible = true;
				stampNow (puzzle8Cover, 1, 2.5f);

				solveQuest ("SolveRot8");
			}

			// Runs every frame, whatever the camera, once both rotation buttons are placed and
			// until the right bridge is stamped, so puzzle 9 animates even when not on screen.
			if (p9b1.visible && p9b2.visible && !wasStamped (bridgeRight)) {
				checkIfRightBridgeDone ();
			}

			// update delay elements
			for (int i = 0; i < delayElements.Count; i++) {
				delayElements [i].remainingDelay -= Time.deltaTime;

				// move the element backwards a bit once the delay
				// is over, to prevent collision
				if (delayElements [i].remainingDelay <= 0) {
					// The delayed button moves 0.02 back along z from its original position. For
					// example, an original z of 0.10 becomes 0.08, which rotateButtons then treats
					// as pressed.
					Vector3 newPos = delayElements [i].originalPosition;
					newPos.z -= 0.02f;
					delayElements [i].reference.gameObject.transform.localPosition = newPos;
					delayElements.Remove (delayElements [i]);
					break;
				}
			}
		
			// update bridge puzzle
			if (puzzle5Cover.current > 0.9f && puzzle7Cover.current > 0.9f && !wasStamped (puzzle8Bridge)) {
				stampNow (puzzle8Bridge, 1, 0.75f);
				Element action = camActionPuzzle85;
				if (currentCam == camPuzzle7)
					action = camActionPuzzle87;
				CameraControls.showActionCamera (action, 2, 0.0f, 0.5f);
				puzzle8Zoom.usable = true;
			}

			// update return elements
			for (int i = 0; i < returnElements.Count; i++) {
				returnElements [i].remainingDelay -= Time.deltaTime;

				if (returnElements [i].remainingDelay <= 0) {
					// Restoring the exact original position makes the button count as unpressed
					// again, so it resumes rotating and fails validation until pressed again.
					returnElements [i].reference.gameObject.transform.localPosition = returnElements [i].originalPosition;
					returnElements.Remove (returnElements [i]);
					break;
				}
			}
		

			// return sliding elements to their hotspots
			if (!puzzle1BridgeHandle1.focused) { moveTowardsHotspot (puzzle1BridgeHandle1, pickHotspot (puzzle1BridgeHandle1, hotspot4), Time.deltaTime * 0.5f); }
			if (!puzzle1BridgeHandle2.focused) { moveTowardsHotspot (puzzle1BridgeHandle2, pickHotspot (puzzle1BridgeHandle2, hotspot4), Time.deltaTime * 0.5f); }

			// This is exact float equality, so the bridge opens only when both handles settle
			// exactly on the hotspot values 0.75 and 0.5.
			if (puzzle1BridgeHandle1.current == 0.75f && puzzle1BridgeHandle2.current == 0.5f && !wasStamped (puzzle1Bridge)) {
				stampNow (puzzle1Bridge);
				puzzle1Zoom.usable = true;

				solveQuest ("OpenBridge1");
			}

			// The three right-bridge handles snap using hotspot3; the bridge handles and rods use
			// hotspot4.
			if (!handle1.focused) { moveTowardsHotspot (handle1, pickHotspot (handle1, hotspot3), Time.deltaTime * 0.5f); }
			if (!handle2.focused) { moveTowardsHotspot (handle2, pickHotspot (handle2, hotspot3), Time.deltaTime * 0.5f); }
			if (!handle3.focused) { moveTowardsHotspot (handle3, pickHotspot (handle3, hotspot3), Time.deltaTime * 0.5f); }

			if (!rod1.focused) { moveTowardsHotspot (rod1, pickHotspot (rod1, hotspot4), Time.deltaTime * 0.5f); }
			if (!rod2.focused) { moveTowardsHotspot (rod2, pickHotspot (rod2, hotspot4), Time.deltaTime * 0.5f); }
			if (!rod3.focused) { moveTowardsHotspot (stickPlaced, pickHotspot (stickPlaced, hotspot4), Time.deltaTime * 0.5f); }
			if (!rod4.focused) { moveTowardsHotspot (rod4, pickHotspot (rod4, hotspot4), Time.deltaTime * 0.5f); }

			// The portal door opens for rod states 0.75, 0.5, 0.75 and 1. Two other combinations
			// instead open the flap with the hint note; the flap opens at most once, because it is
			// only stamped while not yet stamped.
			if (rod1.current == 0.75f && rod2.current == 0.5f && stickPlaced.current == 0.75f && rod4.current == 1 && !wasStamped (portalDoor)) {
				stampNow (portalDoor, 1, 0.25f);
				CameraControls.showActionCamera (camStepsUp, 1.5f, 0.0f, 0.5f);

				solveQuest ("OpenPortalDoor");
			} else if ((rod1.current == 1 && rod2.current == 0.75f && stickPlaced.current == 0.5f && rod4.current == 0.25f) ||
				(rod1.current == 0.75f && rod2.current == 0.5f && stickPlaced.current == 0.25f && rod4.current == 0)) {

				if (!wasStamped (flap)) {
					stampNow (flap, 1, 0.5f);
					CameraControls.showActionCamera (camStepsHint, 2, 0.25f, 0.5f);
					note3.usable = true;
				}
			}
		} else if (type == InteractionEventType.Up) {
			// Up branch. Every zoom in the chain is an else-if, so a single release pushes at most
			// one camera. The portal zoom also requires the portal door to be open.
			if (noteRock.focused) { stampNow (noteRock); }

			if (left1Zoom.focused) {
				CameraControls.pushCamera (camLeft1);
			} else if (left2Zoom.focused) {
				CameraControls.pushCamera (camLeft2, (Element)null, 1.3f);
			} else if (frontLeverZoom.focused) {
				CameraControls.pushCamera (camFrontLever);
			} else if (leftForwardZoom.focused) {
				CameraControls.pushCamera (camLeftForward);
			} else if (leftLeftZoom.focused) {
				CameraControls.pushCamera (camLeftLeft);
			} else if (puzzle1Zoom.focused) {
				CameraControls.pushCamera (camPuzzle1, (Element)null, 1.3f);
			} else if (puzzle2Zoom.focused) {
				CameraControls.pushCamera (camPuzzle2);
			} else if (puzzle4Zoom.focused) {
				CameraControls.pushCamera (camPuzzle4);
			} else if (frontStepsZoom.focused) {
				CameraControls.pushCamera (camFrontSteps, (Element)null, 1.6f);
			} else if (stepsButtonsZoom.focused) {
				CameraControls.pushCamera (camStepsButtons, (Element)null, 1.3f);
			} else if (stepsHintZoom.focused) {
				CameraControls.pushCamera (camStepsHint, (Element)null, 2);
			} else if (puzzleBridgeRightZoom.focused) {
				CameraControls.pushCamera (camPuzzleBridgeRight);
			} else if (right1Zoom.focused) {
				CameraControls.pushCamera (camRight1);
			} else if (puzzle5Zoom.focused) {
				CameraControls.pushCamera (camPuzzle5, (Element)null, 1.3f);
			} else if (puzzle7Zoom.focused) {
				CameraControls.pushCamera (camPuzzle7, (Element)null, 1.3f);
			} else if (puzzle8Zoom.focused) {
				CameraControls.pushCamera (camPuzzle8, (Element)null, 1.3f);
			} else if (stepsUpZoom.focused) {
				CameraControls.pushCamera (camStepsUp, (Element)null, 2);
			} else if (portalZoom.focused && wasStamped (portalDoor)) {
				CameraControls.pushCamera (camPortal);
			}

			if (item_chestKeyPickup.focused) {
				// Index 6 is the value of Items.Key, the item usingItem checks in the
				// key-placement logic below.
				CameraControls.takeItem (item_chestKeyPickup, 6);
				solveQuest ("GetKey");
			}
			if (item_puzzle2BridgeKeyPickup.focused) {
				CameraControls.takeItem (item_puzzle2BridgeKeyPickup, (int)Items.Puzzle2BridgeKey);
				solveQuest ("GetBridgeKey");
			}
			if (item_rotButton1Pickup.focused) {
				CameraControls.takeItem (item_rotButton1Pickup, (int)Items.RotButton1);
				// Pickup order does not matter. Whichever rotation button is taken second
				// completes the quest.
				if (tookOneRotButton) {
					solveQuest ("GetRotButtons");
				} else {
					tookOneRotButton = true;
				}
			}
			if (item_rotButton2Pickup.focused) {
				CameraControls.takeItem (item_rotButton2Pickup, (int)Items.RotButton2);
				if (tookOneRotButton) {
					solveQuest ("GetRotButtons");
				} else {
					tookOneRotButton = true;
				}
			}
			if (item_stick.focused) {
				CameraControls.takeItem (item_stick, (int)Items.Stick);
				solveQuest ("GetStick");
			}
			if (item_ballPlacement.focused) {
				CameraControls.takeItem (item_ballPlacement, (int)Items.BallPlacement);
				solveQuest ("GetBallPlacement");
			}
			if (item_ball.focused) {
				CameraControls.takeItem (item_ball, (int)Items.Ball);
				solveQuest ("GetBall");
			}

			// The placement needs both the focused slot and the matching selected item. The slot
			// is then made unusable, so each placement happens once.
			if (puzzle2BridgeKeyPlacement.focused && usingItem ((int)Items.Puzzle2BridgeKey)) {
				puzzle2BridgeKeyPlaced.visible = true;
				CameraControls.removeUsedItem ();
				puzzle2BridgeKeyPlacement.usable = false;
			}

			if (rotButton2Placement.focused && usingItem ((int)Items.RotButton2)) {
				CameraControls.removeUsedItem ();
				rotButton2Placement.usable = false;
				p9b2.visible = true;
			}
			if (rotButton1Placement.focused && usingItem ((int)Items.RotButton1)) {
				CameraControls.removeUsedItem ();
				rotButton1Placement.usable = false;
				p9b1.visible = true;
			}

			// The top of the stack is read again here because the zoom pushes earlier in this
			// event may have changed it.
			Element currentCam = CameraControls.cameraStack [CameraControls.cameraStack.Count - 1].reference;
			if (currentCam == camMain) {
				if (rod1.focused || rod2.focused || rod3.focused || rod4.focused) {
					// The close-up opens from a rod click only when all three items are on rod3.
					if (numOfPlacedRod2Items == 3) {
						CameraControls.pushCamera (camCloseUp);
					}
				}
				// The three checks are separate ifs, but each requires the counter value left by
				// the step before it, which enforces the order stick, ball placement, ball. The
				// last placement also opens the close-up.
				if (rod3.hit) {
					if (usingItem ((int)Items.Stick) && numOfPlacedRod2Items == 0) {
						CameraControls.removeUsedItem ();
						numOfPlacedRod2Items++;
						stickPlaced.visible = true;
					}
					if (usingItem ((int)Items.BallPlacement) && numOfPlacedRod2Items == 1) {
						CameraControls.removeUsedItem ();
						numOfPlacedRod2Items++;
						ballPlacementPlaced.visible = true;
					}
					if (usingItem ((int)Items.Ball) && numOfPlacedRod2Items == 2) {
						CameraControls.removeUsedItem ();
						numOfPlacedRod2Items++;
						ballPlaced.visible = true;
						CameraControls.pushCamera (camCloseUp);
					}
				}
			}


			// puzzle input handling
			if (currentCam == camPuzzle1) {
				handleButtonInput (p1, p1OrigianlPositions);
			} else if (currentCam == camPuzzle2) {
				handleButtonInput (p2, p2OrigianlPositions);
			} else if (currentCam == camPuzzle4) {
				handleButtonInput (p4, p4OrigianlPositions);
			} else if (currentCam == camPuzzle5) {
				handleButtonInput (p5, p5OrigianlPositions);
			} else if (currentCam == camPuzzle7) {
				handleButtonInput (p7, p7OrigianlPositions);
			} else if (currentCam == camPuzzle8) {
				handleButtonInput (p8, p8OrigianlPositions);
			} else if (currentCam == camPuzzleBridgeRight && !wasStamped (bridgeRight) && p9b1.visible && p9b2.visible) {
				handleButtonInput (p9, p9OrigianlPositions, true);
			}

			if (portal.focused) {
				// Entering the portal ends the level and mutes its looping ambience.
				CameraControls.finishLevel (camThroughPortal);
				portal.soundLoop.source.mute = true;
			}

			// place key logic
			if (usingItem ((int)Items.Key) && placeKey.hit) {
				// The key is placed only when stampNow returns true. Only then is the portal
				// enabled, the item used up and the quest solved.
				if (stampNow (chestKeyPlaced, 2)) {
					portal.usable = true;
					placeKey.usable = false;
					CameraControls.removeUsedItem ();
					chestKeyPlaced.visible = true;
					portalEnergy.visible = true;
					// Unity's implicit bool check also returns false for a destroyed object, so
					// the particles are only switched on if they still exist.
					if (portalParticles) {
						portalParticles.SetActive (true);
					}
					solveQuest ("UseKey");
				}
			}
		}
	}

	// NOTE: This method returns true if all the elements specified in "buttonsToValidate"
	// have been "rotated" a suffficient amount for the puzzle to be considered "complete"
	private static bool rotateButtons (Element[] buttons, Element[] buttonsToValidate, Vector3[] originalPositions) {
		// Starts as true and is cleared by any failing button, so an empty validate list counts as
		// solved.
		bool isSolved = true;

		for (int i = 0; i < buttons.Length; i++) {
			string flags = buttons [i].name.Split ('.') [1];

			// This check uses StartsWith, so a skipped button neither animates nor counts here,
			// even if it is in the validate list.
			if (flags.StartsWith ("n")) continue;

			// rotate the button
			if (buttons [i].gameObject.transform.localPosition == originalPositions [i])
				stateOffset (buttons [i], Time.deltaTime * 0.2f, true);
			else
				moveTowardsHotspot (buttons [i], pickHotspot (buttons [i], hotspot4), Time.deltaTime * 0.2f);

			// figure out if the button is to be validated or not
			// by checking if the buttons array contains it
			for (int j = 0; j < buttonsToValidate.Length; j++) {
				// Matched by reference. The break stops the search at the first match, so a button
				// listed twice is checked once.
				if (buttons [i] == buttonsToValidate [j]) {
					bool hasNeededRot;

					// in some puzzles we need the button to not only be rotated but also
					// in a soothing state (in the middle of the track)
					if (flags.Contains ("s")) {
						hasNeededRot = (buttons [i].current == 0 || buttons [i].current == 0.5f) &&
						buttons [i].gameObject.transform.localPosition != originalPositions [i];
					} else {
						hasNeededRot = (buttons [i].current == 0) && buttons [i].gameObject.transform.localPosition != originalPositions [i];
					}

					if (!hasNeededRot)
						isSolved = false;
					break;
				}
			}
		}

		return isSolved;
	}

	/// <summary>
	/// Toggles each focused button. A button at its original position is pressed, either at once or
	/// through the delay queue; otherwise it is put back at its original position. changeY moves
	/// the button 0.02 up along y instead of 0.02 back along z.
	/// </summary>
	private static void handleButtonInput (Element[] buttons, Vector3[] originalPositions, bool changeY = false) {
		for (int i = 0; i < buttons.Length; i++) {
			string flags = buttons [i].name.Split ('.') [1];
			if (buttons [i].focused) {
				if (flags.Contains ("n"))
					continue;
				if (buttons [i].gameObject.transform.localPosition == originalPositions [i]) {
					AudioPlayer.play (buttons [i].soundCustom);
					// 'd' buttons stay where they are for now; the delay queue moves them after
					// one second. The search below keeps a second click during that second from
					// queueing the same button twice.
					if (flags.Contains ("d")) {
						// check if it exists already
						bool exists = false;
						for (int j = 0; j < delayElements.Count; j++) {
							if (delayElements [j].reference == buttons [i]) {
								exists = true;
							}
						}

						if (!exists) {
							delayElements.Add (new EffectElement () {
								reference = buttons [i],
								remainingDelay = 1f,
								originalPosition = originalPositions [i] 
							});
						}
					} else {
						// Pressing moves the button 0.02 from its original position. rotateButtons
						// treats any position other than the original as pressed.
						Vector3 newPos = originalPositions [i];
						if (changeY) {
							newPos.y += 0.02f;
						} else {
							newPos.z -= 0.02f;
						}
						buttons [i].gameObject.transform.localPosition = newPos;

						// add this element to the return queue, 
						// thus moving it forwards again if any other
						// button is moved again. This allows for the
						// graph structure needed for some puzzles
						if (flags.Contains ("r")) {
							// The two-second entry makes Update put this button back at its
							// original position, undoing the press unless it is pressed again.
							returnElements.Add (new EffectElement () { 
								reference = buttons [i],
								remainingDelay = 2f,
								originalPosition = originalPositions [i] 
							});
						}
					}
				} else {
					// Restoring the exact original position makes the button count as unpressed,
					// so it starts rotating again.
					buttons [i].gameObject.transform.localPosition = originalPositions [i];

					// remove this button from the return queue, to prevent
					// any weird shenanigans since this one is already forwards
					if (flags.Contains ("r")) {
						for (int s = 0; s < returnElements.Count; s++) {
							if (returnElements [s].reference == buttons [i]) {
								returnElements.Remove (returnElements [s]);
								break;
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Uses rotateButtons on puzzle 9, which also animates its buttons, and then requires the
	/// handles to be at exactly 0.5, 1 and 0. Only then does the right bridge open and its quest
	/// get solved.
	/// </summary>
	private static void checkIfRightBridgeDone () {
		bool isSolved = rotateButtons (p9, p9ElementsToValidate, p9OrigianlPositions);

		if (isSolved && handle1.current == 0.5f && handle2.current == 1 && handle3.current == 0) {
			stampNow (bridgeRight, 1, 0.75f);
			CameraControls.showActionCamera (camActionBridgeRight, 2, 0.0f, 0.5f);
			right1Zoom.usable = true;

			solveQuest ("SolveBridgePuzzle");
		}
	}

	/// <summary>
	/// A pending timed effect: remainingDelay counts down in seconds by the frame time, and the
	/// button reaches originalPosition, or an offset from it, once the count hits zero. Vector3 is
	/// a struct, so originalPosition is a copy made when the entry is created.
	/// </summary>
	class EffectElement {
		public float remainingDelay;
		public Element reference;
		public Vector3 originalPosition;
	}
}
