/*
 * Runs one puzzle level. init builds the level's starting state, save and load write and read that
 * state, and processEvent handles every input and frame tick. processEvent branches on the event
 * type: drags turn dials and open chest lids, Up clicks switch cameras, take and use items, flip
 * levers and advance the four knight boards, and Update ticks animate elements and check the win
 * conditions. The knight boards share handleKnightPuzzle, which reads which highlighted cell was
 * clicked, and setGlowingPiecesknightBoard, which lights the cells a knight could move to next.
 * All state lives in static fields, and load must read them in exactly the order save writes them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every member here is static, so the level keeps no per-instance state. Scene elements used here
/// without a declaration, such as fd1, k1o1 or lock1, are inherited; door1 and lock1 are also
/// reached explicitly through LevelBase13.
/// </summary>
public class Level13: LevelBase13
{
	/// <summary>
	/// The integer values Key = 0 and Block = 1 are the item ids passed to takeItem and usingItem.
	/// init lists the item offsets and pickup elements in this same order, so reordering the enum
	/// means reordering those arrays too.
	/// </summary>
	enum Items{Key, Block}
	/// <summary>
	/// solveQuest is called with these exact strings, for example "SolveKnight1" when the first
	/// knight board is finished. A rename has to be made here, in the list passed to initQuests and
	/// at every solveQuest call.
	/// </summary>
	static string[] quests = {
		"OpenFirstDoor",
		"SolveKnight1",
		"SolveKnight2",
		"OpenLiftButton",
		"SolvePillars",

		"GetKnightPiece",
		"GetKey",

		"SolveKnight4",
		"UseKnightPiece",
		"SolveKnight3",
		"UseKey"
	};

	/// <summary>
	/// Hotspot tables built in init by regularHotspots(2) and regularHotspots(4). The pillar steps
	/// index hotspots3 at 0 to 2. pickHotspot searches hotspots4 as a whole, and the other code
	/// indexes it from 1 to 4.
	/// </summary>
	static Hotspot[] hotspots3;
	static Hotspot[] hotspots4;

	/// <summary>
	/// Pending target for each pillar (r1, r2, r3). An entry is non-null while that pillar moves;
	/// setNextRHotspot sets it, and the Update loop clears it once the pillar's value equals the
	/// target's position.
	/// </summary>
	static Hotspot[] rObjectsNextHotspots;

	/// <summary>
	/// Pending targets for the three inner objects of each pillar, indexed like r1Objects,
	/// r2Objects and r3Objects. setNextRObjectHotspot sets them, and Update clears them when the
	/// object lands on a multiple of 0.25.
	/// </summary>
	static Hotspot[] r1ObjectNextHotspots;
	static Hotspot[] r2ObjectNextHotspots;
	static Hotspot[] r3ObjectNextHotspots;

	/// <summary>
	/// init finds the sand effect by name and stops it. It plays once, when chest lid 3 is pulled
	/// past 0.3. didParticles records that it has played and is saved, so a loaded game does not
	/// play it again.
	/// </summary>
	static ParticleSystem pParticlesSand;
	static bool didParticles;
	/// <summary>
	/// Set once the lift floor reaches 1 and the view has switched to camTrapdorDown. It is saved,
	/// so the switch is not repeated after a load.
	/// </summary>
	static bool didTrapdorCameraSwitch;

	/// <summary>
	/// The pillars r1, r2 and r3, followed by each pillar's three inner objects. Index i in
	/// rObjects is pillar i+1, and the same index selects its entry in rObjectsNextHotspots.
	/// </summary>
	static Element[] rObjects;
	static Element[] r1Objects;
	static Element[] r2Objects;
	static Element[] r3Objects;

	//K1
	static Element k1CurrentElement;
	/// <summary>
	/// Knight board state, repeated for K1 to K4. TargetElements are the cells to visit, in order.
	/// TargetElementsHints are their markers, and only the next marker is visible.
	/// TargetElementsHintsInactive has one entry per target after the first, visible while that
	/// target is still locked. Elements are the 20 piece cells in board order 1 to 20, GlowElements
	/// the matching move highlights, and null entries mark cells without a piece.
	/// </summary>
	static Element[] k1TargetElements;
	static Element[] k1TargetElementsHints;
	static Element[] k1TargetElementsHintsInactive;
	static Element[] k1Elements;
	static Element[] k1GlowElements;

	//K2
	static Element k2CurrentElement;
	static Element[] k2TargetElements;
	static Element[] k2TargetElementsHints;
	static Element[] k2TargetElementsHintsInactive;
	static Element[] k2Elements;
	static Element[] k2GlowElements;

	//K3
	static Element k3CurrentElement;
	static Element[] k3TargetElements;
	static Element[] k3TargetElementsHints;
	static Element[] k3TargetElementsHintsInactive;
	static Element[] k3Elements;
	static Element[] k3GlowElements;

	//K4
	static Element k4CurrentElement;
	static Element[] k4TargetElements;
	static Element[] k4TargetElementsHints;
	static Element[] k4TargetElementsHintsInactive;
	static Element[] k4Elements;
	static Element[] k4GlowElements;

	/// <summary>
	/// The levers that open the flap, in the order they must be pressed. currentSecretIndex counts
	/// how many of them have been pressed in order so far, from 0 up to secretSequence.Length.
	/// </summary>
	static Element[] secretSequence;
	static int currentSecretIndex;


	/// <summary>
	/// Restores the state written by save. Each element array is read as an Int32 count followed by
	/// that many elements, and every read must follow save's write order. The pending hotspot
	/// arrays and the hotspot tables are not in the stream, so they keep whatever they already
	/// hold.
	/// </summary>
	public static void load (BinaryReader reader) 
	{
		didParticles =  reader.ReadBoolean();
		didTrapdorCameraSwitch =  reader.ReadBoolean();

		// A count of 0 gives an empty array and reads no elements.
		rObjects = new Element[reader.ReadInt32()];
		for (int k = 0; k < rObjects.Length; k++) 
		{
			rObjects[k] = CameraControls.readElement(reader); 
		} 
		r1Objects = new Element[reader.ReadInt32()];
		for (int k = 0; k < r1Objects.Length; k++) 
		{
			r1Objects[k] = CameraControls.readElement(reader); 
		} 
		r2Objects = new Element[reader.ReadInt32()];
		for (int k = 0; k < r2Objects.Length; k++) 
		{
			r2Objects[k] = CameraControls.readElement(reader); 
		} 
		r3Objects = new Element[reader.ReadInt32()];
		for (int k = 0; k < r3Objects.Length; k++) 
		{
			r3Objects[k] = CameraControls.readElement(reader); 
		} 


		// Each knight board is read as its current piece, then its targets, hints, inactive hints,
		// piece cells and highlights, matching the block order in save.
		k1CurrentElement = CameraControls.readElement(reader);
		k1TargetElements = new Element[reader.ReadInt32()];
		for (int k = 0; k < k1TargetElements.Length; k++) 
		{
			k1TargetElements[k] = CameraControls.readElement(reader); 
		} 
		k1TargetElementsHints = new Element[reader.ReadInt32()];
		for (int k = 0; k < k1TargetElementsHints.Length; k++) 
		{
			k1TargetElementsHints[k] = CameraControls.readElement(reader); 
		} 
		k1TargetElementsHintsInactive = new Element[reader.ReadInt32()];
		for (int k = 0; k < k1TargetElementsHintsInactive.Length; k++) 
		{
			k1TargetElementsHintsInactive[k] = CameraControls.readElement(reader); 
		} 
		k1Elements = new Element[reader.ReadInt32()];
		for (int k = 0; k < k1Elements.Length; k++) 
		{
			k1Elements[k] = CameraControls.readElement(reader); 
		} 
		k1GlowElements = new Element[reader.ReadInt32()];
		for (int k = 0; k < k1GlowElements.Length; k++) 
		{
			k1GlowElements[k] = CameraControls.readElement(reader); 
		} 

		k2CurrentElement = CameraControls.readElement(reader);
		k2TargetElements = new Element[reader.ReadInt32()];
		for (int k = 0; k < k2TargetElements.Length; k++) 
		{
			k2TargetElements[k] = CameraControls.readElement(reader); 
		} 
		k2TargetElementsHints = new Element[reader.ReadInt32()];
		for (int k = 0; k < k2TargetElementsHints.Length; k++) 
		{
			k2TargetElementsHints[k] = CameraControls.readElement(reader); 
		} 
		k2TargetElementsHintsInactive = new Element[reader.ReadInt32()];
		for (int k = 0; k < k2TargetElementsHintsInactive.Length; k++) 
		{
			k2TargetElementsHintsInactive[k] = CameraControls.readElement(reader); 
		} 
		k2Elements = new Element[reader.ReadInt32()];
		for (int k = 0; k < k2Elements.Length; k++) 
		{
			k2Elements[k] = CameraControls.readElement(reader); 
		} 
		k2GlowElements = new Element[reader.ReadInt32()];
		for (int k = 0; k < k2GlowElements.Length; k++) 
		{
			k2GlowElements[k] = CameraControls.readElement(reader); 
		} 

		k3CurrentElement = CameraControls.readElement(reader);
		k3TargetElements = new Element[reader.ReadInt32()];
		for (int k = 0; k < k3TargetElements.Length; k++) 
		{
			k3TargetElements[k] = CameraControls.readElement(reader); 
		} 
		k3TargetElementsHints = new Element[reader.ReadInt32()];
		for (int k = 0; k < k3TargetElementsHints.Length; k++) 
		{
			k3TargetElementsHints[k] = CameraControls.readElement(reader); 
		} 
		k3TargetElementsHintsInactive = new Element[reader.ReadInt32()];
		for (int k = 0; k < k3TargetElementsHintsInactive.Length; k++) 
		{
			k3TargetElementsHintsInactive[k] = CameraControls.readElement(reader); 
		} 
		k3Elements = new Element[reader.ReadInt32()];
		for (int k = 0; k < k3Elements.Length; k++) 
		{
			k3Elements[k] = CameraControls.readElement(reader); 
		} 
		k3GlowElements = new Element[reader.ReadInt32()];
		for (int k = 0; k < k3GlowElements.Length; k++) 
		{
			k3GlowElements[k] = CameraControls.readElement(reader); 
		} 

		k4CurrentElement = CameraControls.readElement(reader);
		k4TargetElements = new Element[reader.ReadInt32()];
		for (int k = 0; k < k4TargetElements.Length; k++) 
		{
			k4TargetElements[k] = CameraControls.readElement(reader); 
		} 
		k4TargetElementsHints = new Element[reader.ReadInt32()];
		for (int k = 0; k < k4TargetElementsHints.Length; k++) 
		{
			k4TargetElementsHints[k] = CameraControls.readElement(reader); 
		} 
		k4TargetElementsHintsInactive = new Element[reader.ReadInt32()];
		for (int k = 0; k < k4TargetElementsHintsInactive.Length; k++) 
		{
			k4TargetElementsHintsInactive[k] = CameraControls.readElement(reader); 
		} 
		k4Elements = new Element[reader.ReadInt32()];
		for (int k = 0; k < k4Elements.Length; k++) 
		{
			k4Elements[k] = CameraControls.readElement(reader); 
		} 
		k4GlowElements = new Element[reader.ReadInt32()];
		for (int k = 0; k < k4GlowElements.Length; k++) 
		{
			k4GlowElements[k] = CameraControls.readElement(reader); 
		} 
		secretSequence = new Element[reader.ReadInt32()];
		for (int k = 0; k < secretSequence.Length; k++) 
		{
			secretSequence[k] = CameraControls.readElement(reader); 
		} 
		// The lever progress is stored after the sequence, so a half-entered code survives a
		// reload.
		currentSecretIndex = reader.ReadInt32();

	}

	/// <summary>
	/// Writes the state that load reads, in the same order. Each array is written as its Length and
	/// then its elements, so every array field must already be set, as init does.
	/// </summary>
	public static void save (BinaryWriter writer)
	{
		writer.Write(didParticles);
		writer.Write(didTrapdorCameraSwitch);
		writer.Write(rObjects.Length);
		for (int k = 0; k < rObjects.Length; k++)
		{
			CameraControls.writeElement(writer, rObjects[k]);
		}
		writer.Write(r1Objects.Length);
		for (int k = 0; k < r1Objects.Length; k++)
		{
			CameraControls.writeElement(writer, r1Objects[k]);
		}
		writer.Write(r2Objects.Length);
		for (int k = 0; k < r2Objects.Length; k++)
		{
			CameraControls.writeElement(writer, r2Objects[k]);
		}
		writer.Write(r3Objects.Length);
		for (int k = 0; k < r3Objects.Length; k++)
		{
			CameraControls.writeElement(writer, r3Objects[k]);
		}

		CameraControls.writeElement(writer, k1CurrentElement);
		writer.Write(k1TargetElements.Length);
		for (int k = 0; k < k1TargetElements.Length; k++)
		{
			CameraControls.writeElement(writer, k1TargetElements[k]);
		}
		writer.Write(k1TargetElementsHints.Length);
		for (int k = 0; k < k1TargetElementsHints.Length; k++)
		{
			CameraControls.writeElement(writer, k1TargetElementsHints[k]);
		}
		writer.Write(k1TargetElementsHintsInactive.Length);
		for (int k = 0; k < k1TargetElementsHintsInactive.Length; k++)
		{
			CameraControls.writeElement(writer, k1TargetElementsHintsInactive[k]);
		}
		writer.Write(k1Elements.Length);
		for (int k = 0; k < k1Elements.Length; k++)
		{
			CameraControls.writeElement(writer, k1Elements[k]);
		}
		writer.Write(k1GlowElements.Length);
		for (int k = 0; k < k1GlowElements.Length; k++)
		{
			CameraControls.writeElement(writer, k1GlowElements[k]);
		}

		CameraControls.writeElement(writer, k2CurrentElement);
		writer.Write(k2TargetElements.Length);
		for (int k = 0; k < k2TargetElements.Length; k++)
		{
			CameraControls.writeElement(writer, k2TargetElements[k]);
		}
		writer.Write(k2TargetElementsHints.Length);
		for (int k = 0; k < k2TargetElementsHints.Length; k++)
		{
			CameraControls.writeElement(writer, k2TargetElementsHints[k]);
		}
		writer.Write(k2TargetElementsHintsInactive.Length);
		for (int k = 0; k < k2TargetElementsHintsInactive.Length; k++)
		{
			CameraControls.writeElement(writer, k2TargetElementsHintsInactive[k]);
		}
		writer.Write(k2Elements.Length);
		for (int k = 0; k < k2Elements.Length; k++)
		{
			CameraControls.writeElement(writer, k2Elements[k]);
		}
		writer.Write(k2GlowElements.Length);
		for (int k = 0; k < k2GlowElements.Length; k++)
		{
			CameraControls.writeElement(writer, k2GlowElements[k]);
		}

		CameraControls.writeElement(writer, k3CurrentElement);
		writer.Write(k3TargetElements.Length);
		for (int k = 0; k < k3TargetElements.Length; k++)
		{
			CameraControls.writeElement(writer, k3TargetElements[k]);
		}
		writer.Write(k3TargetElementsHints.Length);
		for (int k = 0; k < k3TargetElementsHints.Length; k++)
		{
			CameraControls.writeElement(writer, k3TargetElementsHints[k]);
		}
		writer.Write(k3TargetElementsHintsInactive.Length);
		for (int k = 0; k < k3TargetElementsHintsInactive.Length; k++)
		{
			CameraControls.writeElement(writer, k3TargetElementsHintsInactive[k]);
		}
		writer.Write(k3Elements.Length);
		for (int k = 0; k < k3Elements.Length; k++)
		{
			CameraControls.writeElement(writer, k3Elements[k]);
		}
		writer.Write(k3GlowElements.Length);
		for (int k = 0; k < k3GlowElements.Length; k++)
		{
			CameraControls.writeElement(writer, k3GlowElements[k]);
		}
		CameraControls.writeElement(writer, k4CurrentElement);
		writer.Write(k4TargetElements.Length);
		for (int k = 0; k < k4TargetElements.Length; k++)
		{
			CameraControls.writeElement(writer, k4TargetElements[k]);
		}
		writer.Write(k4TargetElementsHints.Length);
		for (int k = 0; k < k4TargetElementsHints.Length; k++)
		{
			CameraControls.writeElement(writer, k4TargetElementsHints[k]);
		}
		writer.Write(k4TargetElementsHintsInactive.Length);
		for (int k = 0; k < k4TargetElementsHintsInactive.Length; k++)
		{
			CameraControls.writeElement(writer, k4TargetElementsHintsInactive[k]);
		}
		writer.Write(k4Elements.Length);
		for (int k = 0; k < k4Elements.Length; k++)
		{
			CameraControls.writeElement(writer, k4Elements[k]);
		}
		writer.Write(k4GlowElements.Length);
		for (int k = 0; k < k4GlowElements.Length; k++)
		{
			CameraControls.writeElement(writer, k4GlowElements[k]);
		}

		writer.Write(secretSequence.Length);
		for (int k = 0; k < secretSequence.Length; k++)
		{
			CameraControls.writeElement(writer, secretSequence[k]);
		}
		writer.Write(currentSecretIndex);
	}

	/// <summary>
	/// Builds the fresh level in this order: base setup, items and quests, hotspot tables, puzzle
	/// arrays with their starting visibility, camera types, sounds and movement sounds. camMain is
	/// pushed last. Most of the fields that load restores get their starting values here.
	/// </summary>
	public static void init () 
	{
		CameraControls.cameraDistanceThreshold = 150;

		initLevel ();
		// Offsets and pickup elements follow the Items order: index 0 is Key with
		// item_portalKeyPickup, and index 1 is Block with item_block3.
		LevelBase.initItems (typeof (Items), new ItemTransformOffset[] {
			/*Key*/  new ItemTransformOffset (0,0,0, 165.1f,127.2f,42.8f,25f),
		       /*Block*/new ItemTransformOffset (0,0,0, -83.3f,142.2f,0,38f)
		}, new Element[] {
			item_portalKeyPickup, item_block3
		});	
		LevelBase.initQuests (quests, new string[] {
			"OpenFirstDoor",
			"SolveKnight1",
			"SolveKnight2",
			"OpenLiftButton",
			"SolvePillars",

			"GetKnightPiece",
			"GetKey",

			"SolveKnight4",
			"UseKnightPiece",
			"SolveKnight3",
			"UseKey"
		});

		// The way into camMiddleUp stays closed until Update sees the front door combination.
		frontInZoom.usable = false;
		didTrapdorCameraSwitch = false;
		// The pillar steps read hotspots3[0] to hotspots3[2], and the rings read hotspots4[1] to
		// hotspots4[4].
		hotspots3 = LevelBase.regularHotspots (2);
		hotspots4 = LevelBase.regularHotspots (4);

		rObjects = new Element[] {
			r1,
			r2,
			r3
		};
		r1Objects = new Element[] {
			r1o1,
			r1o2,
			r1o3
		};
		r2Objects = new Element[] {
			r2o1,
			r2o2,
			r2o3
		};
		r3Objects = new Element[] {
			r3o1,
			r3o2,
			r3o3
		};
		// No movement is pending at the start. A null entry means the Update loop leaves that
		// object where it is.
		rObjectsNextHotspots = new Hotspot[] { null, null, null };
		r1ObjectNextHotspots = new Hotspot[] { null, null, null };
		r2ObjectNextHotspots = new Hotspot[] { null, null, null };
		r3ObjectNextHotspots = new Hotspot[] { null, null, null };


		// The dials turn about the up axis and the LRotation rings about the forward axis, both
		// with RepeatMode.Repeat.
		CameraControls.setElementAxis (fd1, Vector3.up, RepeatMode.Repeat);
		CameraControls.setElementAxis (fd2, Vector3.up, RepeatMode.Repeat);
		CameraControls.setElementAxis (fd3, Vector3.up, RepeatMode.Repeat);
		CameraControls.setElementAxis (fd4, Vector3.up, RepeatMode.Repeat);
		CameraControls.setElementAxis (LRotation1, Vector3.forward, RepeatMode.Repeat);
		CameraControls.setElementAxis (LRotation2, Vector3.forward, RepeatMode.Repeat);
		CameraControls.setElementAxis (LRotation3, Vector3.forward, RepeatMode.Repeat);		
		CameraControls.setElementAxis (LRotation4, Vector3.forward, RepeatMode.Repeat);
		CameraControls.setElementAxis (LRotation5, Vector3.forward, RepeatMode.Repeat);
		CameraControls.setElementAxis (LRotation6, Vector3.forward, RepeatMode.Repeat);		

		// Each ring starts at hotspots4[1] or hotspots4[2], chosen at random, because the integer
		// Random.Range excludes its upper bound of 3. current and commited are set together, so
		// both values agree from the start.
		LRotation1.current = LRotation1.commited = hotspots4[UnityEngine.Random.Range(1,3)].position;
		LRotation2.current = LRotation2.commited = hotspots4[UnityEngine.Random.Range(1,3)].position;
		LRotation3.current = LRotation3.commited = hotspots4[UnityEngine.Random.Range(1,3)].position;
		LRotation4.current = LRotation4.commited = hotspots4[UnityEngine.Random.Range(1,3)].position;
		LRotation5.current = LRotation5.commited = hotspots4[UnityEngine.Random.Range(1,3)].position;
		LRotation6.current = LRotation6.commited = hotspots4[UnityEngine.Random.Range(1,3)].position;


		//K1 Puzzle
		k1CurrentElement = k1o19;
		// K1 starts on cell 19 (k1o19) and has a single target, cell 1, so it needs no inactive
		// hint.
		k1TargetElements = new Element[] { k1o1 };
		k1TargetElementsHints = new Element[] { k1Target1 };
		k1TargetElementsHintsInactive = new Element[] {};
		k1Elements = new Element[] { k1o1, k1o2, k1o3, k1o4, k1o5, k1o6, k1o7,
			k1o8, k1o9, k1o10, k1o11, k1o12, k1o13, k1o14, k1o15, k1o16, k1o17, k1o18, k1o19, k1o20};
		k1GlowElements = new Element[] { k1o1Glow, k1o2Glow, k1o3Glow, k1o4Glow, k1o5Glow, k1o6Glow, k1o7Glow,
			k1o8Glow, k1o9Glow, k1o10Glow, k1o11Glow, k1o12Glow, k1o13Glow, k1o14Glow, k1o15Glow, k1o16Glow, k1o17Glow, k1o18Glow, k1o19Glow, k1o20Glow};

		// Hides every piece except the current one and every highlight.
		// setGlowingPiecesknightBoard then lights only the legal moves.
		for (int i=0; i<k1Elements.Length; i++) 
		{
			if (k1Elements[i] != k1CurrentElement) {
				k1Elements[i].visible = false;
			}
			k1GlowElements[i].visible = false;
		}
		setGlowingPiecesknightBoard (19, k1GlowElements, k1Elements, k1TargetElementsHintsInactive, k1TargetElements);


		//K2 Puzzle
		k2CurrentElement = k2o8;
		// K2 starts on cell 8 and must reach cell 3 and then cell 18.
		k2TargetElements = new Element[] { k2o3, k2o18 };
		k2TargetElementsHints = new Element[] { k2Target1, k2Target2 };	
		// Only the first target's hint is shown. k2Target2Inactive stays visible until cell 3 is
		// reached, which keeps cell 18 from being highlighted.
		for (int i=1; i<k2TargetElementsHints.Length; i++) {
			k2TargetElementsHints [i].visible = false;
		}
		k2TargetElementsHintsInactive = new Element[] { k2Target2Inactive };

		k2Elements = new Element[] { k2o1, k2o2, k2o3, k2o4, k2o5, k2o6, k2o7,
			k2o8, k2o9, k2o10, k2o11, k2o12, k2o13, k2o14, k2o15, k2o16, k2o17, k2o18, k2o19, k2o20};
		k2GlowElements = new Element[] { k2o1Glow, k2o2Glow, k2o3Glow, k2o4Glow, k2o5Glow, k2o6Glow, k2o7Glow,
			k2o8Glow, k2o9Glow, k2o10Glow, k2o11Glow, k2o12Glow, k2o13Glow, k2o14Glow, k2o15Glow, k2o16Glow, k2o17Glow, k2o18Glow, k2o19Glow, k2o20Glow};

		for (int i=0; i<k2Elements.Length; i++) 
		{
			if (k2Elements[i] != k2CurrentElement) {
				k2Elements[i].visible = false;
			}
			k2GlowElements[i].visible = false;
		}
		setGlowingPiecesknightBoard (8, k2GlowElements, k2Elements, k2TargetElementsHintsInactive, k2TargetElements);

		//K3
		k3TargetElements = new Element[] { k3o8 };
		// K3 has no starting piece: init does not assign k3CurrentElement, and every cell and
		// highlight is hidden. The piece appears on cell 16 only when the Block item is used on
		// blockPlacement, and it must then reach cell 8.
		k3TargetElementsHints = new Element[] { k3Target1 };
		k3TargetElementsHintsInactive = new Element[] {};

		// The seven null entries (indices 3, 4, 5, 10, 11, 17 and 19) are cells without a piece;
		// the loops below and setGlowingPiecesknightBoard skip them.
		k3Elements = new Element[] { k3o1, k3o2, k3o3, null, null, null, k3o7,
			k3o8, k3o9, k3o10, null, null, k3o13, k3o14, k3o15, k3o16, k3o17, null, k3o19, null };
		k3GlowElements = new Element[] { k3o1Glow, k3o2Glow, k3o3Glow, null, null, null, k3o7Glow,
			k3o8Glow, k3o9Glow, k3o10Glow, null, null, k3o13Glow, k3o14Glow, k3o15Glow, k3o16Glow, k3o17Glow, null, k3o19Glow, null };


		for (int i=0; i<k3Elements.Length; i++) 
		{
			if (k3Elements[i] != null) {
				k3Elements [i].visible = false;
			}
			if (k3GlowElements[i] != null) {
				k3GlowElements[i].visible = false;
			}
		}


		//K4
		k4CurrentElement = k4o18;
		// K4 starts on cell 18 and must visit six targets in this order: cells 17, 6, 13, 14, 10
		// and 3. Five inactive hints lock targets 2 to 6 until their predecessors are reached.
		k4TargetElements = new Element[] { k4o17, k4o6, k4o13, k4o14, k4o10, k4o3 };
		k4TargetElementsHints = new Element[] { k4Target1, k4Target2, k4Target3, k4Target4, k4Target5, k4Target6 };
		k4TargetElementsHintsInactive = new Element[] { k4Target2Inactive, k4Target3Inactive, k4Target4Inactive, k4Target5Inactive, k4Target6Inactive };
		for (int i=1; i<k4TargetElementsHints.Length; i++) {
			k4TargetElementsHints [i].visible = false;
		}

		// Cell 7 (index 6) has no piece and no highlight.
		k4Elements = new Element[] { k4o1, k4o2, k4o3, k4o4, k4o5, k4o6, null, k4o8, 
			k4o9, k4o10, k4o11, k4o12, k4o13, k4o14, k4o15, k4o16, k4o17, k4o18, k4o19, k4o20 };
		k4GlowElements = new Element[] { k4o1Glow, k4o2Glow, k4o3Glow, k4o4Glow, k4o5Glow, k4o6Glow, null, k4o8Glow,
			k4o9Glow, k4o10Glow, k4o11Glow, k4o12Glow, k4o13Glow, k4o14Glow, k4o15Glow, k4o16Glow, k4o17Glow, k4o18Glow, k4o19Glow, k4o20Glow};

		for (int i=0; i<k4Elements.Length; i++) 
		{
			if (k4Elements [i] != null && k4Elements[i] != k4CurrentElement) {
				k4Elements [i].visible = false;
			}
			if (k4GlowElements [i] != null) {
				k4GlowElements [i].visible = false;
			}
		}
		setGlowingPiecesknightBoard (18, k4GlowElements, k4Elements, k4TargetElementsHintsInactive, k4TargetElements);

		//CarreraControlls
		camDownMiddle.cameraType = camDownMiddle2.cameraType = camChestsDown.cameraType = CameraType.LookX90;
		camRotPuzzleHint.cameraType = camRotPuzzle.cameraType = CameraType.LookX180;
		camMiddleUp.cameraType =  CameraType.LookX200;

		// The lift button is enabled only when Update finds all six rings solved.
		buttonLift.usable = false;

		// The flap opens after the levers are pressed in exactly this order.
		secretSequence = new Element[] {l2Down, l2Up, l3Down, l3Up, l1Up, l1Down};
		currentSecretIndex = 0;

		// note3 becomes usable when the lever sequence is completed.
		note3.usable = false;

		// The particles are loaded from Resources and parented under portalEnergy with
		// worldPositionStays false. They stay inactive until the key is placed.
		portalParticles = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("PortalParticles"));
		portalParticles.transform.SetParent (portalEnergy.gameObject.transform, false);
		portalParticles.SetActive (false);

		// The key in the chest, the portal energy and the portal stay hidden or unusable until the
		// Key item is used on placeKey.
		chestKey.visible = false;
		portalEnergy.visible = false;
		portal.usable = false;


		//SOUNDS
		chestKey.soundActivate = new Sound(AudioLib.gateStoneInsert, false, 50, 70, 1);
		portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50, 70, 1);
		portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false, 50, 70, 1);

		foreach (Element fde in fdList) {
			fde.soundSlide = new Sound (AudioLib.stoneSlide, true, 50, 70, 1);
		}
		frontDoor2.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 70, 90, 1);

		for (int z=0; z<k1oList.Length; z++) {
			k1oList[z].soundActivate = new Sound(AudioLib.stoneClickShort, false, 50, 70, 1);
		}

		// Null highlights are skipped. Indices divisible by 6 (0, 6, 12, 18) get the click with
		// the 0.1 and 0.2 arguments, and indices with remainder 3 (3, 9, 15) get the 0.25 and 0.35
		// ones. The other 13 highlights get no sound here.
		for (int i=0; i<k1GlowElements.Length; i++) 
		{
			if (k1GlowElements [i] == null) {
				continue;
			}

			if (i % 6 == 0) {
				k1GlowElements [i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.1f, 0.2f);
			}	
			else if (i % 6 == 3) {
				k1GlowElements [i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.25f, 0.35f);
			}
		}

		puzzleCoverLid.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 90, 150, 1);

		for (int z=0; z<k2oList.Length; z++) {
			k2oList[z].soundActivate = new Sound(AudioLib.stoneClickShort, false, 50, 70, 1);
		}
		for (int i=0; i<k2GlowElements.Length; i++) 
		{
			if (k2GlowElements [i] == null) {
				continue;
			}

			if (i % 6 == 0) {
				k2GlowElements [i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.1f, 0.2f);
			}	
			else if (i % 6 == 3) {
				k2GlowElements [i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.25f, 0.35f);
			}
		}

		bridge2.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 70, 100, 1);
		foreach (Element le in LRotationList) {
			le.soundSlide = new Sound (AudioLib.stoneSlide, true, 5, 30, 1);
		}
		buttonLift.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 100, 1);
		movingMiddleUpFloor.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 1);
		l1Up.soundSlide = new Sound(AudioLib.lever, true, 50, 70, 0.6f);
		l2Up.soundSlide = new Sound(AudioLib.lever, true, 50, 70, 0.6f);
		l3Up.soundSlide = new Sound(AudioLib.lever, true, 50, 70, 0.6f);
		l3Down.soundSlide = new Sound(AudioLib.lever, true, 50, 70, 0.6f);
		l2Down.soundSlide = new Sound(AudioLib.lever, true, 50, 70, 0.6f);
		l1Down.soundSlide = new Sound(AudioLib.lever, true, 50, 70, 0.6f);
		foreach (Element rbe in bList) {
			rbe.soundSlide = new Sound (AudioLib.stoneSlide, true, 20, 70, 1);
		}

		r1o2.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 100, 200, 0.6f);
		r1o1.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 100, 200, 0.6f);
		r1o3.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 100, 200, 0.6f);
		r2o3.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 100, 200, 0.6f);
		r2o1.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 100, 200, 0.6f);
		r2o2.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 100, 200, 0.6f);
		r3o2.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 100, 200, 0.6f);
		r3o1.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 100, 200, 0.6f);
		r3o3.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 100, 200, 0.6f);
		r1.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 30, 170, 1);
		r2.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 30, 170, 1);
		r3.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 30, 170, 1);

		for (int i=0; i<k3oList.Length; i++) {
			k3oList[i].soundActivate = new Sound(AudioLib.stoneClickShort, false, 50, 70, 1);
		}
		for (int i=0; i<k3GlowElements.Length; i++) 
		{
			if (k3GlowElements [i] == null) {
				continue;
			}

			if (i % 6 == 0) {
				k3GlowElements [i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.1f, 0.2f);
			}	
			else if (i % 6 == 3) {
				k3GlowElements [i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.25f, 0.35f);
			}
		}

		for (int i=0; i<k4oList.Length; i++) {
			k4oList[i].soundActivate = new Sound(AudioLib.stoneClickShort, false, 50, 70, 1);
		}
		for (int i=0; i<k4GlowElements.Length; i++) 
		{
			if (k4GlowElements [i] == null) {
				continue;
			}

			if (i % 6 == 0) {
				k4GlowElements [i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.1f, 0.2f);
			}	
			else if (i % 6 == 3) {
				k4GlowElements [i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.25f, 0.35f);
			}
		}

		lock1.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 100, 200, 1);
		lock3.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 100, 200, 1);
		lock4.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 100, 200, 1);
		chestLid_2.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.7f);
		chestLid_3.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.7f);
		chestLid_4.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.7f);
		door2.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 100, 200, 1);
		flap.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 200, 0.6f);

		// GameObject.Find must locate an active object named PParticlesSand. Stop keeps it from
		// playing until chest lid 3 opens.
		pParticlesSand = GameObject.Find ("PParticlesSand").GetComponent<ParticleSystem>();
		pParticlesSand.Stop ();
		didParticles = false;

		//MOVEMENT SOUNDS
		initMovementSounds (new CameraPairSound[] {
			new CameraPairSound (null, camMain, new Sound (AudioLib.sandWalk, true, 50, 70, 1)),
			new CameraPairSound (camMain, camFrontDoor, new Sound (AudioLib.sandRun, true, 50, 70, 1)),
			new CameraPairSound (camFrontDoor, camMiddleUp, new Sound (AudioLib.sandRun, true, 50, 70, 1)),
			new CameraPairSound (camMiddleUp, camk2, new Sound (AudioLib.sandWalk, true, 50, 70, 1)),
			new CameraPairSound(camMiddleUp, camk1, new Sound(AudioLib.sandWalk, true, 50, 70, 1)),
			new CameraPairSound(camMiddleUp, camOverTheBridge, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
			new CameraPairSound(camOverTheBridge, camLRotation, new Sound(AudioLib.sandStoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camOverTheBridge, camChestForward, new Sound(AudioLib.sandStoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camChestForward, camDownMiddle, new Sound(AudioLib.sandStoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camDownMiddle, camRotPuzzle, new Sound(AudioLib.sandWalk, true, 50, 70, 1)),
			new CameraPairSound(camDownMiddle, camRotPuzzleHint, new Sound(AudioLib.sandRun, true, 50, 70, 1)),
			new CameraPairSound(camDownMiddle, camDownMiddle2, new Sound(AudioLib.sandWalk, true, 50, 70, 1)),
			new CameraPairSound(camDownMiddle2, camk3, new Sound(AudioLib.sandStoneRun, true, 50, 70, 1)),
			new CameraPairSound(camDownMiddle2, camChestsRoomEnter, new Sound(AudioLib.sandWalk, true, 50, 70, 1)),

			new CameraPairSound(camChestsRoomEnter, camChestsDown, new Sound(AudioLib.sandRun, true, 50, 70, 1)),
			new CameraPairSound(camChestsDown, camChest_2, new Sound(AudioLib.sandRun, true, 50, 70, 1)),
			new CameraPairSound(camChestsDown, camChest_3, new Sound(AudioLib.sandRun, true, 50, 70, 1)),
			new CameraPairSound(camChestsDown, camChest_4, new Sound(AudioLib.sandRun, true, 50, 70, 1)),

			new CameraPairSound(camChestsRoomEnter, camChestsTop, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camChestsTop, camk4, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),

			new CameraPairSound(camDownMiddle2, camEnd, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
			new CameraPairSound(camTrapdorDown, camDownMiddle, new Sound(AudioLib.stoneWalk, true, 50, 70, 1))
		});	

		// Pushed last, so the level opens on camMain.
		CameraControls.pushCamera (camMain);
	}


	/// <summary>
	/// Single entry for all input and frame ticks. Drag and DragEnd move the dragged element, Up
	/// handles clicks, and Update runs every frame. The branches are separate ifs, so within one
	/// event every focused element is handled, in the order written.
	/// </summary>
	public static void processEvent (InteractionEventType type)
	{		
		if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) 
		{
			// On DragEnd the offset is applied with fixPosition true, which is passed on to
			// stateOffset.
			bool fixPosition = type == InteractionEventType.DragEnd;

			// Dials and rings take 0.3 of the negated horizontal pointer change.
			if (fd1.focused) 		LevelBase.stateOffset (fd1, -CameraControls.difference.x * 0.3f, fixPosition);
			if (fd2.focused) 	LevelBase.stateOffset (fd2, -CameraControls.difference.x * 0.3f, fixPosition);
			if (fd3.focused) 		LevelBase.stateOffset (fd3, -CameraControls.difference.x * 0.3f, fixPosition);
			if (fd4.focused) 		LevelBase.stateOffset (fd4, -CameraControls.difference.x * 0.3f, fixPosition);

			if (LRotation1.focused) 		LevelBase.stateOffset (LRotation1, -CameraControls.difference.x * 0.3f, fixPosition);
			if (LRotation2.focused) 		LevelBase.stateOffset (LRotation2, -CameraControls.difference.x * 0.3f, fixPosition);
			if (LRotation3.focused) 		LevelBase.stateOffset (LRotation3, -CameraControls.difference.x * 0.3f, fixPosition);
			if (LRotation4.focused) 		LevelBase.stateOffset (LRotation4, -CameraControls.difference.x * 0.3f, fixPosition);
			if (LRotation5.focused) 		LevelBase.stateOffset (LRotation5, -CameraControls.difference.x * 0.3f, fixPosition);
			if (LRotation6.focused) 		LevelBase.stateOffset (LRotation6, -CameraControls.difference.x * 0.3f, fixPosition);



			// Lids 2 and 4 open with a negated vertical drag, and lid 3 with a horizontal drag.
			// Once the committed value passes 0.6, the lid is passed to stampNow with 1 and made
			// unusable, so it takes no more drags.
			if (chestLid_2.focused) 
			{
				LevelBase.stateOffset (chestLid_2, -CameraControls.difference.y, fixPosition);
				if (chestLid_2.commited > 0.6f) {
					LevelBase.stampNow (chestLid_2, 1, 0);
					chestLid_2.usable = false;
				}
			}
			if (chestLid_3.focused) 
			{
				LevelBase.stateOffset (chestLid_3, CameraControls.difference.x, fixPosition);
				if (chestLid_3.commited > 0.6f) {
					LevelBase.stampNow (chestLid_3, 1, 0);
					chestLid_3.usable = false;
				}

				// didParticles makes the sand play only the first time the lid passes 0.3.
				if (didParticles == false && chestLid_3.current > 0.3f) {
					didParticles = true;
					pParticlesSand.Play();
				}
			}
			if (chestLid_4.focused) 
			{
				LevelBase.stateOffset (chestLid_4, -CameraControls.difference.y, fixPosition);
				if (chestLid_4.commited > 0.6f) {
					LevelBase.stampNow (chestLid_4, 1, 0);
					chestLid_4.usable = false;
				}
			}
		}

		// Click handling: zoom hotspots push cameras, items are taken and used, levers and buttons
		// step the pillars, and the camera on top of the stack decides which knight board reads
		// the click.
		if (type == InteractionEventType.Up)
		{
			if (frontDoorZoom.focused) {
				CameraControls.pushCamera (camFrontDoor);
			}
			if (frontInZoom.focused) {
				CameraControls.pushCamera (camMiddleUp);
			}
			if (downMiddleZoom.focused) {
				CameraControls.pushCamera(camDownMiddle);
			}
			if (downMiddle2Zoom.focused) {
				CameraControls.pushCamera(camDownMiddle2);
			}
			if (rotPuzzleHintZoom.focused) {
				CameraControls.pushCamera(camRotPuzzleHint, rotPuzzleHintZoomVia);
			}
			if (rotPuzzleZoom.focused) {
				CameraControls.pushCamera(camRotPuzzle, rotPuzzleZoomVia);
			}
			if (k1Zoom.focused) {
				CameraControls.pushCamera (camk1);
			}
			if (k2Zoom.focused) {
				CameraControls.pushCamera (camk2);
			}
			// The bridge view opens only after bridge2 is stamped, which happens when K2 is
			// solved.
			if (overTheBridgeZoom.focused && LevelBase.wasStamped(bridge2)) {
				CameraControls.pushCamera (camOverTheBridge);
			}
			if (LRotationZoom.focused) {
				CameraControls.pushCamera (camLRotation);
			}
			if (chestForwardZoom.focused) {
				CameraControls.pushCamera (camChestForward);
			}
			if (chestRoomEnterZoom.focused) {
				CameraControls.pushCamera (camChestsRoomEnter);
			}
			if (chestsDownZoom.focused) {
				CameraControls.pushCamera (camChestsDown);
			}
			if (chestsStepsLeftZoom.focused) {
				// The extra arguments give a via element and a float for the push. The
				// (Element)null cast below selects the overload that takes an Element, with no via
				// element.
				CameraControls.pushCamera (camChestsTop, camChestsTopVia, 0.7f);
			}
			if (cubesPuzzleEnterZoom.focused) {
				CameraControls.pushCamera (camk3, (Element)null, 1.5f);
			}
			// camEnd is reachable only after door1 is stamped, which Update does once all four
			// locks are at 1.
			if (secretDoorZoom.focused && LevelBase.wasStamped(door1)) {
				CameraControls.pushCamera(camEnd, camEndVia, 1.5f);
			}
			if (chests_2_Zoom.focused) {
				CameraControls.pushCamera(camChest_2);
			}
			if (chests_3_Zoom.focused) {
				CameraControls.pushCamera(camChest_3);
			}
			if (chests_4_Zoom.focused) {
				CameraControls.pushCamera(camChest_4);
			}
			if (k4Zoom.focused) {
				CameraControls.pushCamera (camk4);
			}
			if (item_block3.focused) 
			{
				CameraControls.takeItem (item_block3, (int)Items.Block);
				LevelBase.solveQuest ("GetKnightPiece");
			}
			if (usingItem((int)Items.Block) && blockPlacement.hit)
			{
				blockPlacement.visible = false;
				k3CurrentElement = k3o16;
				k3CurrentElement.visible = true;
				setGlowingPiecesknightBoard (16, k3GlowElements, k3Elements, k3TargetElementsHintsInactive, k3TargetElements);
				CameraControls.removeUsedItem ();
				LevelBase.solveQuest ("UseKnightPiece");
			}

			if (item_portalKeyPickup.focused) 
			{
				CameraControls.takeItem (item_portalKeyPickup, (int)Items.Key);
				LevelBase.solveQuest ("GetKey");
			}
			// Entering the portal ends the level and mutes the portal's ambient loop.
			if (portal.focused) {
				CameraControls.finishLevel (camThroughPortal);
				portal.soundLoop.source.mute = true;
			}
			// The key is accepted only when stampNow on chestKey reports true. The portal then
			// opens and placeKey is disabled, so the key cannot be used there again. The particles
			// are shown if they were created.
			if (usingItem((int)Items.Key) && placeKey.hit) 
			{
				if (LevelBase.stampNow(chestKey, 2))
				{
					portal.usable = true;
					placeKey.usable = false;
					CameraControls.removeUsedItem ();
					chestKey.visible = true;
					portalEnergy.visible = true;
					if (portalParticles) {
						portalParticles.SetActive (true);
					}

					LevelBase.solveQuest ("UseKey");
				}
			}

			// Update sets max to 0.5 when the rings are solved, so the button first stops halfway.
			// A click raises max to 1, and when stampNow reports true the middle floor moves and
			// the camera stack is limited from here.
			if (buttonLift.focused) {
				buttonLift.max = 1;
				if (LevelBase.stampNow(buttonLift, 1)) {

					LevelBase.stampNow (movingMiddleUpFloor, 0.25f, 0.75f);
					CameraControls.limitCameraStackFromHere ();
				}
			}

			// Only one lever or button is handled per click because of the else-if chain. A lever
			// goes toward 1 when it is below 0.5, and back with -1 otherwise. The l2 levers drive
			// pillar index 0, l1 index 1 and l3 index 2; the buttons b2, b1 and b3 turn inner
			// objects of pillars 0, 1 and 2.
			if (l1Down.focused) {
				LevelBase.stampNow (l1Down, l1Down.current < 0.5f ? 1f : -1f);
				setNextRHotspot (1, false);
			} else if (b1.focused) {				
				LevelBase.stampNow (b1, b1.current < 0.5f ? 1f : -1f);
				setNextRObjectHotspot (1);
			} else if (l1Up.focused) {
				LevelBase.stampNow (l1Up, l1Up.current < 0.5f ? 1f : -1f);
				setNextRHotspot (1, true);
			} else if (l2Down.focused) {
				LevelBase.stampNow (l2Down, l2Down.current < 0.5f ? 1f : -1f);
				setNextRHotspot (0, false);
			} else if (b2.focused) {				
				LevelBase.stampNow (b2, b2.current < 0.5f ? 1f : -1f);
				setNextRObjectHotspot (0);
			} else if (l2Up.focused) {
				LevelBase.stampNow (l2Up, l2Up.current < 0.5f ? 1f : -1f);
				setNextRHotspot (0, true);
			} else if (l3Down.focused) {
				LevelBase.stampNow (l3Down, l3Down.current < 0.5f ? 1f : -1f);
				setNextRHotspot (2, false);
			} else if (b3.focused) {				
				LevelBase.stampNow (b3, b3.current < 0.5f ? 1f : -1f);
				setNextRObjectHotspot (2);
			} else if (l3Up.focused) {
				LevelBase.stampNow (l3Up, l3Up.current < 0.5f ? 1f : -1f);
				setNextRHotspot (2, true);
			}


			// A click on a sequence lever advances the index if it is the expected one and
			// otherwise resets it to 0, even when the clicked lever is the first of the sequence.
			// For example, l2Down, l2Up, l2Down leaves the index at 0, not 1. The same clicks
			// still move the pillars as above.
			for (int i = 0; i < secretSequence.Length; i++) 
			{		
				if (secretSequence[i].focused) 
				{
					if (currentSecretIndex == i) {
						currentSecretIndex++;
					} else {
						currentSecretIndex = 0;
					}
					break;
				}
			}


			// After six correct presses the flap opens once, and wasStamped stops this block from
			// repeating. Any later lever press resets the index, since no position in the sequence
			// equals 6.
			if (currentSecretIndex == secretSequence.Length && !wasStamped(flap)) 
			{
				LevelBase.stampNow (flap, 1, 0.5f);
				CameraControls.showActionCamera (camActionFlap, 2, 0.25f, 0.5f);
				note3.usable = true;
			}	


			//CHECK IF PUZZLE SOLVED
			if (CameraControls.cameraStack.Count > 0) 
			{
				// The knight board to update is chosen by the name of the top camera's reference
				// object, so these strings must match the camera objects' names.
				String lastFocusedCameraName = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference.name;

				// handleKnightPuzzle returns the target index that was hit, or -1, and reports the
				// clicked cell. Reaching a target that is not the last hides its hint, shows the
				// next hint and hides the inactive marker that locked it. Reaching the last target
				// clears every highlight, stamps puzzleCoverLid, shows the action camera and
				// solves SolveKnight1. K1's single target is also its last.
				if (lastFocusedCameraName == "camk1") 
				{
					int knight1PuzzleState, newCurrentElementIndex;
					knight1PuzzleState = handleKnightPuzzle (k1GlowElements, k1Elements, out newCurrentElementIndex, k1TargetElements, k1TargetElementsHints);
					bool allCorrect = true;
					if (knight1PuzzleState != -1) 
					{
						k1TargetElementsHints [knight1PuzzleState].visible = false;

						if (knight1PuzzleState < k1TargetElementsHints.Length-1) 
						{
							k1TargetElementsHints [knight1PuzzleState + 1].visible = true;
							k1TargetElementsHintsInactive [knight1PuzzleState].visible = false;
							allCorrect = false;
						}
						if (allCorrect) 
						{
							for (int i=0; i<k1GlowElements.Length; i++) {
								k1GlowElements [i].visible = false;
							}
							LevelBase.stampNow (puzzleCoverLid, 1, 0.75f);
							CameraControls.showActionCamera (camActionk1, 2, 0.25f, 0.5f);
							LevelBase.solveQuest ("SolveKnight1");
						}
					}

					// The piece moves to any clicked highlight, whether it is a target or not.
					// Highlights are recomputed unless the board was just completed, in which case
					// they stay hidden. The +1 turns the array index into a board number.
					if (newCurrentElementIndex != -1) 
					{
						k1CurrentElement.visible = false;
						k1CurrentElement = k1Elements [newCurrentElementIndex];
						k1CurrentElement.visible = true;
						if (!allCorrect || knight1PuzzleState == -1) {
							setGlowingPiecesknightBoard (newCurrentElementIndex+1, k1GlowElements, k1Elements, k1TargetElementsHintsInactive, k1TargetElements);
						}
					} 
				}


				// K2 accepts clicks only after puzzleCoverLid is stamped by solving K1. Solving K2
				// stamps bridge2, which opens the bridge zoom.
				if (lastFocusedCameraName == "camk2" && LevelBase.wasStamped(puzzleCoverLid)) 
				{
					int knight2PuzzleState, newCurrentElementIndex;
					knight2PuzzleState = handleKnightPuzzle (k2GlowElements, k2Elements, out newCurrentElementIndex, k2TargetElements, k2TargetElementsHints);
					bool allCorrect = true;
					if (knight2PuzzleState != -1) 
					{
						k2TargetElementsHints [knight2PuzzleState].visible = false;

						if (knight2PuzzleState < k2TargetElementsHints.Length-1) 
						{
							k2TargetElementsHints [knight2PuzzleState + 1].visible = true;
							k2TargetElementsHintsInactive [knight2PuzzleState].visible = false;
							allCorrect = false;
						}
						if (allCorrect) 
						{
							for (int i=0; i<k2GlowElements.Length; i++) {
								k2GlowElements [i].visible = false;
							}

							LevelBase.stampNow (bridge2, 1, 2);
							CameraControls.showActionCamera (camActionk2, 2, 0.25f, 0.5f);
							LevelBase.solveQuest ("SolveKnight2");
						}
					}

					if (newCurrentElementIndex != -1) 
					{
						k2CurrentElement.visible = false;
						k2CurrentElement = k2Elements [newCurrentElementIndex];
						k2CurrentElement.visible = true;
						if (!allCorrect || knight2PuzzleState == -1) {
							setGlowingPiecesknightBoard (newCurrentElementIndex+1, k2GlowElements, k2Elements, k2TargetElementsHintsInactive, k2TargetElements);
						}
					} 
				}

				// Works like K1, except that the glow loop skips nulls and completion stamps
				// lock3. The lock camera is shown with 2 and then again with the computed time.
				if (lastFocusedCameraName == "camk3") 
				{
					int knight3PuzzleState, newCurrentElementIndex;
					knight3PuzzleState = handleKnightPuzzle (k3GlowElements, k3Elements, out newCurrentElementIndex, k3TargetElements, k3TargetElementsHints);
					bool allCorrect = true;
					if (knight3PuzzleState != -1) 
					{
						k3TargetElementsHints [knight3PuzzleState].visible = false;

						if (knight3PuzzleState < k3TargetElementsHints.Length-1) 
						{
							k3TargetElementsHints [knight3PuzzleState + 1].visible = true;
							k3TargetElementsHintsInactive [knight3PuzzleState].visible = false;
							allCorrect = false;
						}
						if (allCorrect) 
						{
							for (int i=0; i<k3GlowElements.Length; i++) {
								if (k3GlowElements [i] != null) {
									k3GlowElements [i].visible = false;
								}
							}
							CameraControls.showActionCamera (camActionLocks, 2, 0, 0.5f);
							LevelBase.stampNow (lock3, 1, 0.5f);
							float time = 2;
							// time becomes 3 when all four locks are stamped at this point.
							if (wasStamped(lock1) && wasStamped(lock2) && wasStamped(lock3) && wasStamped(lock4)) {
								time = 3;
							}
							CameraControls.showActionCamera (camActionLocks, time, 0, 0.5f);
							LevelBase.solveQuest ("SolveKnight3");
						}
					}

					if (newCurrentElementIndex != -1) 
					{
						k3CurrentElement.visible = false;
						k3CurrentElement = k3Elements [newCurrentElementIndex];
						k3CurrentElement.visible = true;
						if (!allCorrect || knight3PuzzleState == -1) {
							setGlowingPiecesknightBoard (newCurrentElementIndex+1, k3GlowElements, k3Elements, k3TargetElementsHintsInactive, k3TargetElements);
						}
					} 
				}	

				// Works like K3, but completion stamps lock4 and solves SolveKnight4.
				if (lastFocusedCameraName == "camk4") 
				{
					int knight4PuzzleState, newCurrentElementIndex;
					knight4PuzzleState = handleKnightPuzzle (k4GlowElements, k4Elements, out newCurrentElementIndex, k4TargetElements, k4TargetElementsHints);
					bool allCorrect = true;
					if (knight4PuzzleState != -1) 
					{
						k4TargetElementsHints [knight4PuzzleState].visible = false;

						if (knight4PuzzleState < k4TargetElementsHints.Length-1) 
						{
							k4TargetElementsHints [knight4PuzzleState + 1].visible = true;
							k4TargetElementsHintsInactive [knight4PuzzleState].visible = false;
							allCorrect = false;
						}
						if (allCorrect) 
						{
							for (int i=0; i<k4GlowElements.Length; i++) {
								if (k4GlowElements [i] != null) {
									k4GlowElements [i].visible = false;
								}
							}
							CameraControls.showActionCamera (camActionLocks, 2, 0, 0.5f);
							LevelBase.stampNow (lock4, 1, 0.5f);
							float time = 2;
							if (wasStamped(lock1) && wasStamped(lock2) && wasStamped(lock3) && wasStamped(lock4)) {
								time = 3;
							}
							CameraControls.showActionCamera (camActionLocks, time, 0, 0.5f);
							LevelBase.solveQuest ("SolveKnight4");
						}
					}

					if (newCurrentElementIndex != -1) 
					{
						k4CurrentElement.visible = false;
						k4CurrentElement = k4Elements [newCurrentElementIndex];
						k4CurrentElement.visible = true;
						if (!allCorrect || knight4PuzzleState == -1) {
							setGlowingPiecesknightBoard (newCurrentElementIndex+1, k4GlowElements, k4Elements, k4TargetElementsHintsInactive, k4TargetElements);
						}
					} 
				}
			}
		}


		if (type == InteractionEventType.Update) 
		{		
			//update all the elements; move the pointers at their hotspots
			if (!fd1.focused) {
				// Dials and rings that are not being dragged move toward the hotspot chosen by
				// pickHotspot, at 0.1 of the frame time per frame.
				LevelBase.moveTowardsHotspot (fd1, LevelBase.pickHotspot (fd1, hotspots4), Time.deltaTime * 0.1f);
			}
			if (!fd2.focused) {
				LevelBase.moveTowardsHotspot (fd2, LevelBase.pickHotspot (fd2, hotspots4), Time.deltaTime * 0.1f);
			}
			if (!fd3.focused) {
				LevelBase.moveTowardsHotspot (fd3, LevelBase.pickHotspot (fd3, hotspots4), Time.deltaTime * 0.1f);
			}
			if (!fd4.focused) {
				LevelBase.moveTowardsHotspot (fd4, LevelBase.pickHotspot (fd4, hotspots4), Time.deltaTime * 0.1f);
			}				

			if (!LRotation1.focused) {
				LevelBase.moveTowardsHotspot (LRotation1, LevelBase.pickHotspot (LRotation1, hotspots4), Time.deltaTime * 0.1f);
			}
			if (!LRotation2.focused) {
				LevelBase.moveTowardsHotspot (LRotation2, LevelBase.pickHotspot (LRotation2, hotspots4), Time.deltaTime * 0.1f);
			}
			if (!LRotation3.focused) {
				LevelBase.moveTowardsHotspot (LRotation3, LevelBase.pickHotspot (LRotation3, hotspots4), Time.deltaTime * 0.1f);
			}
			if (!LRotation4.focused) {
				LevelBase.moveTowardsHotspot (LRotation4, LevelBase.pickHotspot (LRotation4, hotspots4), Time.deltaTime * 0.1f);
			}
			if (!LRotation5.focused) {
				LevelBase.moveTowardsHotspot (LRotation5, LevelBase.pickHotspot (LRotation5, hotspots4), Time.deltaTime * 0.1f);
			}
			if (!LRotation6.focused) {
				LevelBase.moveTowardsHotspot (LRotation6, LevelBase.pickHotspot (LRotation6, hotspots4), Time.deltaTime * 0.1f);
			}

			
			// The front door opens once, when the dials read exactly 0, 0.75, 0.25 and 0.5. The
			// comparison is exact, so the dials have to settle on those values.
			if (wasStamped(frontDoor1) == false && fd1.current == 0 && fd2.current == 0.75f && fd3.current == 0.25f && fd4.current == 0.5f)
			{
				LevelBase.stampNow (frontDoor1, 1);
				LevelBase.stampNow (frontDoor2, 1);
				frontInZoom.usable = true;
				LevelBase.solveQuest ("OpenFirstDoor");
			}

			// When all six rings read 0, they are locked, the lift button is raised halfway and
			// enabled, and OpenLiftButton is solved. LRotation1.usable becoming false keeps this
			// block from running again.
			if ( LRotation1.usable == true && LRotation1.current == 0 && LRotation2.current == 0 &&
				LRotation3.current == 0 && LRotation4.current == 0 && LRotation5.current == 0 &&
				LRotation6.current == 0)
			{
				LRotation1.usable = false;
				LRotation2.usable = false;
				LRotation3.usable = false;
				LRotation4.usable = false;
				LRotation5.usable = false;
				LRotation6.usable = false;

				buttonLift.max = 0.5f;
				buttonLift.usable = true;
				LevelBase.stampNow (buttonLift, 0.5f, 0.75f);
				CameraControls.showActionCamera (camActionChestForward, 2, 0.5f, 0.5f);
				LevelBase.solveQuest ("OpenLiftButton");
			}

			// The pillar check runs every frame until lock1 is stamped, which
			// checkIfRotationsSolved does when it succeeds.
			if (wasStamped(lock1) == false) {
				checkIfRotationsSolved();
			}

			// Once the floor is within 0.001 of 1, the view switches to camTrapdorDown a single
			// time and the camera stack is limited from there.
			if (didTrapdorCameraSwitch == false && closeEnough (movingMiddleUpFloor.current, 1, 0.001f)) 
			{
				didTrapdorCameraSwitch = true;
				CameraControls.pushCamera (camTrapdorDown);
				CameraControls.limitCameraStackFromHere();
			}

			//ROTATIONS
			for (int i=0; i<rObjects.Length; i++)
			{
				// Pillars move at the full frame time toward their pending target. The target is
				// dropped only when current equals its position exactly.
				if (rObjectsNextHotspots[i] != null)
				{
					LevelBase.moveTowardsHotspot(rObjects[i], rObjectsNextHotspots[i], Time.deltaTime);
					if (rObjects[i].current == rObjectsNextHotspots[i].position)
					{
						rObjectsNextHotspots[i] = null;
					}
				}
			}

			// Each pass handles the i-th inner object of all three pillars, so the three object
			// arrays must have the same length.
			for (int i=0; i<r1ObjectNextHotspots.Length; i++) 
			{
				if (r1ObjectNextHotspots[i] != null)
				{
					LevelBase.moveTowardsHotspot(r1Objects[i], r1ObjectNextHotspots[i], Time.deltaTime);
					// A value that is a whole multiple of 0.25 (current*100 divisible by 25) ends
					// the move. 1 is folded back to 0 because getHotspot4 only matches 0, 0.25,
					// 0.5 and 0.75. For example, an object moving from 0.75 lands on 1, is reset
					// to 0, and the next press targets hotspots4[1].
					if ((r1Objects[i].current * 100) % 25 == 0)
					{
						if (r1Objects[i].current == 1)
						{
							r1Objects[i].current = 0;
						}
						r1ObjectNextHotspots[i] = null;
					}
				}
				if (r2ObjectNextHotspots[i] != null)
				{
					LevelBase.moveTowardsHotspot(r2Objects[i], r2ObjectNextHotspots[i], Time.deltaTime);
					if ((r2Objects[i].current * 100) % 25 == 0)
					{
						if (r2Objects[i].current == 1)
						{
							r2Objects[i].current = 0;
						}
						r2ObjectNextHotspots[i] = null;
					}			
				}
				if (r3ObjectNextHotspots[i] != null)
				{
					LevelBase.moveTowardsHotspot(r3Objects[i], r3ObjectNextHotspots[i], Time.deltaTime);
					if ((r3Objects[i].current * 100) % 25 == 0)
					{
						if (r3Objects[i].current == 1)
						{
							r3Objects[i].current = 0;
						}
						r3ObjectNextHotspots[i] = null;
					}							
				}
			}


			// While all four locks are at 1, both doors are stamped on every frame.
			if (lock1.current == 1 && lock2.current == 1 && lock3.current == 1 && lock4.current == 1) {
				LevelBase.stampNow (LevelBase13.door1, 1);
				LevelBase.stampNow (LevelBase13.door2, 1);
			}
		}
	}


	/// <summary>
	/// Scans the highlights, skipping nulls, for the focused one and stores its index in
	/// newCurrentElementIndex. If that cell's piece is target j and hint j is visible, it returns j
	/// at once. Otherwise the scan continues and -1 is returned, with newCurrentElementIndex
	/// holding the last focused highlight, or -1 if there is none. A target whose hint is hidden
	/// counts as an ordinary move.
	/// </summary>
	public static int handleKnightPuzzle (Element[] glowElements, Element[] kElements, out int newCurrentElementIndex, 
		Element[] targetElements, Element[] targetElementsHints) 
	{
		newCurrentElementIndex = -1;
		for (int i=0; i<glowElements.Length; i++) 
		{
			if (glowElements[i] != null && glowElements[i].focused) 
			{
				newCurrentElementIndex = i;
				for (int j=0; j<targetElements.Length; j++) {
					if (targetElements [j] == kElements [i] && targetElementsHints [j].visible) 
					{						
						return j;
					}
				}
			}
		}
		return -1;
	}

	/// <summary>
	/// Lights the highlights a knight on board number currentElementNumber could move to, on a
	/// five-column board numbered row by row from 1. Every highlight is hidden first. A candidate
	/// is lit if it is on another line, at most two columns away, within 1 to the board size, and
	/// has a highlight. Non-target cells are lit whenever they pass these tests; targets follow the
	/// rule below.
	/// </summary>
	public static void setGlowingPiecesknightBoard (int currentElementNumber, 
		Element[] glowElements, Element[] kElements, Element[] targetLevelsHintsInactives, Element[] targetElements)
	{
		for (int i=0; i<glowElements.Length; i++) 
		{
			if (glowElements[i] != null) {
				glowElements [i].visible = false;
			}
		}

		List<int> knightMovementPositions = new List<int>();
		// On a five-column board, ±11 and ±9 move two lines and one column, and ±7 and ±3 move one
		// line and two columns.
		knightMovementPositions.Add (currentElementNumber - 11);
		knightMovementPositions.Add (currentElementNumber - 9);
		knightMovementPositions.Add (currentElementNumber - 7);
		knightMovementPositions.Add (currentElementNumber - 3);
		knightMovementPositions.Add (currentElementNumber + 3);
		knightMovementPositions.Add (currentElementNumber + 7);
		knightMovementPositions.Add (currentElementNumber + 9);
		knightMovementPositions.Add (currentElementNumber + 11);

		int lineNumber =  (currentElementNumber - 1)/5;
		int colNumber = getColNumber(currentElementNumber);

		for (int i=0; i <knightMovementPositions.Count; i++) 
		{
			int newLineNumber = (knightMovementPositions [i] - 1)/5;
			int newColNumber = getColNumber (knightMovementPositions [i]); 

			// This test drops moves that wrap around a board edge. For example, from cell 19, 19-3
			// = 16 is on the same line, and from cell 16, 16-11 = 5 is four columns away.
			if (lineNumber != newLineNumber && Mathf.Abs(newColNumber - colNumber) <= 2) {
				
				if (knightMovementPositions [i] > 0 && knightMovementPositions [i] <= glowElements.Length)
				{
					// Cells with a null highlight are never lit.
					if (glowElements [knightMovementPositions [i] - 1] != null)
					{
						bool isInTargetElements = false;
						for (int j = 0; j < targetElements.Length; j++) 
						{
							if (kElements [knightMovementPositions [i] - 1] == targetElements [j]) 
							{
								isInTargetElements = true;
								bool shouldIlluminate = true;
								// The flag works in reverse: when shouldIlluminate is false, the
								// highlight is shown. The first target is always shown, and target
								// j only once inactive marker j-1 has been hidden, so targets open
								// one after another.
								if (j == 0) 
								{
									shouldIlluminate = false;
								}
								else 
								{
									shouldIlluminate = targetLevelsHintsInactives[j-1].visible;
								}

								if (!shouldIlluminate) 
								{
									glowElements [knightMovementPositions [i] - 1].visible = true;
								}
							}
						}

						// Cells that are not targets are lit whenever they pass the tests above.
						if (!isInTargetElements) 
						{
							glowElements [knightMovementPositions [i] - 1].visible = true;
						}
					}
				}
			} 
		}
	}

	/// <summary>
	/// Returns the 1-based column by finding which k from 0 to 4 makes number + k divisible by 5,
	/// giving 5 for 20, 4 for 19 and 1 for 16. Every integer, negative ones included, matches one
	/// of the five checks, so the final -1 is not reached.
	/// </summary>
	static int getColNumber (int number)
	{
		if (number % 5 == 0) {
			return 5;
		} else if ((number + 1) % 5 == 0) {
			return 4;
		} else if ((number + 2) % 5 == 0) {
			return 3;
		} else if ((number + 3) % 5 == 0) {
			return 2;
		} else if ((number + 4) % 5 == 0) {
			return 1;
		}

		return -1;
	}



	/// <summary>
	/// Starts one step of pillar elementIndex. Down moves from 0 to hotspots3[1] or from 0.5 to
	/// hotspots3[2]; up moves from 1 to hotspots3[1] or from 0.5 to hotspots3[0]. Any other value,
	/// such as a pillar still moving, or down at 1 or up at 0, leaves the target unchanged.
	/// </summary>
	static void setNextRHotspot (int elementIndex, bool up)
	{
		if(up == false)
		{
			if(rObjects[elementIndex].current == 0)
			{
				rObjectsNextHotspots[elementIndex] = hotspots3[1];
			}
			if(rObjects[elementIndex].current == 0.5f)
			{
				rObjectsNextHotspots[elementIndex] = hotspots3[2];
			}
		}
		else 
		{
			if(rObjects[elementIndex].current == 1)
			{
				rObjectsNextHotspots[elementIndex] = hotspots3[1];
			}
			if(rObjects[elementIndex].current == 0.5f)
			{
				rObjectsNextHotspots[elementIndex] = hotspots3[0];
			}
		}
	}



	/// <summary>
	/// The pillar's position picks the inner object a button turns: 0 selects object 2, 0.5 object
	/// 1 and 1 object 0, each within 0.01. While the pillar is between these positions, the press
	/// does nothing. The chosen object gets its next quarter-step target from getHotspot4, or none
	/// if it is mid-turn. Example: b2 with r1 at 0.5 turns r1Objects[1].
	/// </summary>
	static void setNextRObjectHotspot (int rotationIndex)
	{
		int toCheck = -1;
		if(LevelBase.closeEnough(rObjects[rotationIndex].current, 0, 0.01f))
		{
			toCheck = 2;
		}
		if(LevelBase.closeEnough(rObjects[rotationIndex].current, 0.5f, 0.01f))
		{
			toCheck = 1;
		}
		if(LevelBase.closeEnough(rObjects[rotationIndex].current, 1, 0.01f))
		{
			toCheck = 0;
		}

		if(toCheck == -1)
		{
			return;
		}

		Hotspot toGo = null;
		switch(rotationIndex)
		{
		case 0:
				toGo = getHotspot4(r1Objects[toCheck]);
				if(toGo != null)
				{
					r1ObjectNextHotspots[toCheck] = toGo;
				}
				break;
		case 1:
				toGo = getHotspot4(r2Objects[toCheck]);
				if(toGo != null)
				{
					r2ObjectNextHotspots[toCheck] = toGo;
				}
				break;
		case 2:
				toGo = getHotspot4(r3Objects[toCheck]);
				if(toGo != null)
				{
					r3ObjectNextHotspots[toCheck] = toGo;
				}
				break;
		default:
			break;
		}
	}

	/// <summary>
	/// Maps a value within 0.01 of 0, 0.25, 0.5 or 0.75 to hotspots4[1], [2], [3] or [4]. Any other
	/// value, including 1 and mid-turn values, gives null, and the caller then leaves the object
	/// alone.
	/// </summary>
	static Hotspot getHotspot4 (Element element)
	{
		float current = element.current;

		if (LevelBase.closeEnough (current, 0, 0.01f))
			return hotspots4 [1];
		if (LevelBase.closeEnough (current, 0.25f, 0.01f))
			return hotspots4 [2];
		if (LevelBase.closeEnough (current, 0.5f, 0.01f))
			return hotspots4 [3];
		if (LevelBase.closeEnough (current, 0.75f, 0.01f))
			return hotspots4 [4];

		return null;
	}



	/// <summary>
	/// Solved when, within 0.01, r1 is at 0, r2 at 0.5 and r3 at 1. r1Objects must read 0.5, 0.25
	/// and 0.25, r2Objects[0] 0.25, r2Objects[1] 0.5, and r3Objects[0] 0.25. r2Objects[2],
	/// r3Objects[1] and r3Objects[2] are not checked. On success it solves SolvePillars, stamps
	/// lock1 and lock2, and shows the lock camera.
	/// </summary>
	static void checkIfRotationsSolved ()
	{
		bool solved = true;

		if (!LevelBase.closeEnough (r1Objects [0].current, 0.5f, 0.01f)) {
			solved = false;
		}
		if (!LevelBase.closeEnough (r1Objects [1].current, 0.25f, 0.01f)) {
			solved = false;
		}
		if (!LevelBase.closeEnough (r1Objects [2].current, 0.25f, 0.01f)) {
			solved = false;
		}
		if (!LevelBase.closeEnough (r2Objects [0].current, 0.25f, 0.01f)) {
			solved = false;
		}
		if (!LevelBase.closeEnough (r2Objects [1].current, 0.5f, 0.01f)) {
			solved = false;
		}
		if (!LevelBase.closeEnough (r3Objects [0].current, 0.25f, 0.01f)) {
			solved = false;
		}

		if (!LevelBase.closeEnough (r1.current, 0, 0.01f)) {
			solved = false;
		}
		if (!LevelBase.closeEnough (r2.current, 0.5f, 0.01f)) {
			solved = false;
		}
		if (!LevelBase.closeEnough (r3.current, 1, 0.01f)) {
			solved = false;
		}

		if (solved) {
			LevelBase.solveQuest ("SolvePillars");
			
			// Stamping lock1 also stops Update from calling this method again.
			LevelBase.stampNow (LevelBase13.lock1, 1, 0.5f);
			LevelBase.stampNow (LevelBase13.lock2, 1, 0.5f);
			float time = 2;
			// The lock camera stays longer, 3 instead of 2, when all four locks are stamped at
			// this point.
			if (wasStamped(lock1) && wasStamped(lock2) && wasStamped(lock3) && wasStamped(lock4)) {
				time = 3;
			}
			CameraControls.showActionCamera (camActionLocks, time, 0, 0.5f);
		}
	}
}
