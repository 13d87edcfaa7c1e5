/*
 * Runs a grid-based sliding-block puzzle where pieces are dragged one cell at a time and optional
 * rotating blockers snap between hotspots and close off cells. A jagged GridMark array holds bit
 * flags per cell, and a parallel array of local positions gives each cell's resting point; both
 * are indexed [row][column]. During drag events, process moves the focused piece along its current
 * axis, clamps it to the free run of cells and updates its cell once it passes a neighbour. On
 * update events it plays or pauses drag sounds, eases released pieces back to their cells and
 * settles blockers, rewriting their grid marks each frame. Once isSolved reports the slider on a
 * Goal cell, process returns immediately from then on.
 */
using UnityEngine;
using System.Collections.Generic;


public class SlidePuzzle{ 

	public enum SliderState{
		Horizontal, Vertical
	}
	/// <summary>
	/// Powers of two so one cell can carry several marks combined with bitwise OR, tested with AND.
	/// Ordinary pieces need Empty and the slider needs SliderPath.
	/// </summary>
	public enum GridMark{
		Wall = 1, Empty = 2, SliderPath = 4, Goal = 8, BlockerA = 16, BlockerAPivot = 32, BlockerB = 64, BlockerBPivot = 128
	} 

	/// <summary>
	/// Rotation snap targets for the blockers, built in the rotating constructor and left null by
	/// the other one.
	/// </summary>
	private Hotspot[] hotspot4;

	/// <summary>
	/// Resting local position of every cell, copied once from the reference elements at
	/// construction.
	/// </summary>
	private Vector3[][] positions;
	private DragObject[] objects;
	private Element slider;
	private float dragSpeed;

	private RotBlocker[] rotBlockers;

	/// <summary>
	/// Shared with the blockers: updateBlockers rewrites their bits in place, and canMoveToPlace
	/// reads them.
	/// </summary>
	private GridMark[][] puzzleLayout;

	/// <summary>
	/// Set once by isSolved and never cleared, which freezes process.
	/// </summary>
	private bool alreadySolved;

	/// <summary>
	/// A rotating bar of cells around a pivot cell; x and y list the cells it covers, and size is
	/// the arm length on each side of the pivot.
	/// </summary>
	class RotBlocker{
		public int[] x;
		public int[] y;

		public int xPivot;
		public int yPivot;
		public int size;

		public Element element;

		public GridMark blockerType;

		/// <summary>
		/// Element.current from the previous update, used to measure actual rotation speed; -1
		/// until the first update.
		/// </summary>
		public float lastFrameCurrent;

		/// <summary>
		/// Index into hotspot4 that the blocker falls back to after a collision, with
		/// returnToLastHotspot set while that return is under way.
		/// </summary>
		public int lastHotspot;
		public bool returnToLastHotspot;

		private const float HIT_MAX_MOVE = 0.01f;

		public RotBlocker(int[] x, int[] y, int xPivot, int yPivot, int size, Element element, SlidePuzzle.GridMark blockerType){
			this.x = x;	
			this.y = y;
			this.xPivot = xPivot;
			this.yPivot = yPivot;
			this.size = size;
			this.element = element;
			this.blockerType = blockerType;
			this.lastFrameCurrent = -1;
		}

		/// <summary>
		/// Refills the existing x and y arrays rather than allocating them, so the blocker must
		/// already be built with arrays at least as long as the saved counts. Fields are read in
		/// the same order save writes them.
		/// </summary>
		public void load(System.IO.BinaryReader reader){
			
			int c1 = reader.ReadInt32();
			if(c1 != -1) {
				for (int i = 0; i < c1; i++) {
					x [i] = reader.ReadInt32();
				}
			}
			int c2 = reader.ReadInt32();
			if(c2 != -1) {
				for (int i = 0; i < c2; i++) {
					y [i] = reader.ReadInt32();
				}
			}
			xPivot = reader.ReadInt32();
			yPivot = reader.ReadInt32();
			size = reader.ReadInt32();
			element = CameraControls.readElement (reader);
			blockerType = (SlidePuzzle.GridMark)reader.ReadInt32();
			lastFrameCurrent = reader.ReadSingle();
			lastHotspot = reader.ReadInt32();
			returnToLastHotspot = reader.ReadBoolean ();

		}
		public void save(System.IO.BinaryWriter writer){

			// A null array is written as a count of -1 so load can skip it.
			if(x == null){
				writer.Write (-1);
			} else {
				writer.Write (x.Length);
				for (int i = 0; i < x.Length; i++) {
					writer.Write(x[i]);
				}
			}

			if(y == null){
				writer.Write (-1);
			} else {
				writer.Write (y.Length);
				for (int i = 0; i < y.Length; i++) {
					writer.Write(y[i]);
				}
			}

			writer.Write (xPivot);
			writer.Write (yPivot);
			writer.Write (size);
			CameraControls.writeElement (writer, element);
			writer.Write ((int)blockerType);
			writer.Write(lastFrameCurrent);
			writer.Write (lastHotspot);
			writer.Write (returnToLastHotspot);

		}

		/// <summary>
		/// Probes both a slightly rotated pose and the current pose with box casts. move is first
		/// clamped to ±0.01, so a requested 0.5 becomes 0.01, which yaws the probe by -2 degrees
		/// about y. A hit in either pose counts as blocked.
		/// </summary>
		public bool hitSomething(DragObject[] puzzleObjects, RotBlocker[] puzzleRotObjects, float move){

			move = Mathf.Clamp (move, -HIT_MAX_MOVE, HIT_MAX_MOVE);

			BoxCollider col = element.gameObject.GetComponent<BoxCollider> ();
			RaycastHit[] hits;

			Bounds bounds = ((Collider)col).bounds;
			hits = Physics.BoxCastAll (bounds.center, col.size * 50, col.transform.up, col.transform.rotation * Quaternion.Euler(0, move * -200, 0), 100f);
			RaycastHit[] hitsCurrent = Physics.BoxCastAll (((Collider)col).bounds.center, col.size * 50, col.transform.up, col.transform.rotation, 100f);
			if (checkHitObjects (hits, puzzleObjects, puzzleRotObjects)) {
				return true;
			}
			if (checkHitObjects (hitsCurrent, puzzleObjects, puzzleRotObjects)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Reports a hit on any drag piece, or on any other blocker's element; the blocker's own
		/// element is skipped by comparing elements.
		/// </summary>
		private bool checkHitObjects(RaycastHit[] hits, DragObject[] puzzleObjects, RotBlocker[] puzzleRotObjects){
			foreach (RaycastHit hit in hits) {
				for (int i = 0; i < puzzleObjects.Length; i++) {
					if (hit.transform.gameObject == puzzleObjects [i].dragElement.gameObject) {
						return true;
					}
				}

				for(int i = 0; i < puzzleRotObjects.Length; i++){
					if (hit.transform.gameObject == puzzleRotObjects [i].element.gameObject && puzzleRotObjects [i].element != element) {
						return true;
					}
				}
			}
			return false;
		}
	}

	/// <summary>
	/// A draggable piece. current is the cell it belongs to, target is the neighbour chosen during
	/// the latest drag frame, and state is the axis it may move along.
	/// </summary>
	public class DragObject{
		public Element dragElement;
		public int currentX, currentY;
		public int targetX, targetY;
		public SliderState state;

		public DragObject(Element dragElement, int currentX, int currentY){
			this.dragElement = dragElement;
			this.currentX = currentX;
			this.currentY = currentY;
			this.targetX = currentX;
			this.targetY = currentY;
			this.state = SliderState.Horizontal;
		}

		public void load(System.IO.BinaryReader reader){
			dragElement = CameraControls.readElement (reader);
			currentX = reader.ReadInt32 ();
			currentY = reader.ReadInt32 ();
			targetX = reader.ReadInt32 ();
			targetY = reader.ReadInt32 ();
			state = (SliderState) reader.ReadInt32 ();
		}
		public void save(System.IO.BinaryWriter writer){
			CameraControls.writeElement (writer, dragElement);
			writer.Write (currentX);
			writer.Write (currentY);
			writer.Write (targetX);
			writer.Write (targetY);
			writer.Write ((int)state);
		}
	}

	/// <summary>
	/// Parallel to objects by index: world position last update, and seconds each piece has been
	/// still, used to start and pause its drag sound.
	/// </summary>
	private Vector3[] movedSliderLastFramePos;
	private float[] movedSliderNotMovingFor;


	//Old non-rotating ones

	public SlidePuzzle (GridMark[][] puzzleLayout, Element[][] positionsElements, DragObject[] objects, Element slider, float dragSpeed = 1){
		this.puzzleLayout = puzzleLayout;
		// Sized from objects so the sound-tracking arrays line up index for index with the pieces.
		this.movedSliderLastFramePos = new Vector3[objects.Length];
		this.movedSliderNotMovingFor = new float[objects.Length];
		positions = new Vector3[positionsElements.Length][];
		for(int i = 0; i < positionsElements.Length; i++){
			positions [i] = new Vector3[positionsElements [i].Length];
			for(int j = 0; j < positionsElements[i].Length; j++){
				// Cells with no reference element rest at the origin.
				if (positionsElements [i] [j] != null) {
						positions [i] [j] = positionsElements [i] [j].gameObject.transform.localPosition;
					} else {
						positions [i] [j] = Vector3.zero;
					}

				}
			}
		this.objects = objects;
		this.slider = slider;
		this.dragSpeed = dragSpeed;

		this.initLastDifferences ();
		}
	//New ones with rotating blockers

	public SlidePuzzle (GridMark[][] puzzleLayout, Element[][] positionsElements, DragObject[] objects, Element slider, Element[] rotationBlockers, float dragSpeed = 1){
		this.puzzleLayout = puzzleLayout;

		// Same setup as the other constructor, followed by scanning the grid for blocker marks.
		this.movedSliderLastFramePos = new Vector3[objects.Length];
		this.movedSliderNotMovingFor = new float[objects.Length];

		this.positions = new Vector3[positionsElements.Length][];
		for(int i = 0; i < positionsElements.Length; i++){
			positions [i] = new Vector3[positionsElements [i].Length];
			for(int j = 0; j < positionsElements[i].Length; j++){
				if (positionsElements [i] [j] != null) {
					positions [i] [j] = positionsElements [i] [j].gameObject.transform.localPosition;
				} else {
					positions [i] [j] = Vector3.zero;
				}
				
			}
		}
		this.objects = objects;
		this.slider = slider;
		this.dragSpeed = dragSpeed;

		this.initLastDifferences ();

		this.rotBlockers = new RotBlocker[rotationBlockers.Length];

		// Cells carrying BlockerA or its pivot are gathered in row-major order, and likewise for
		// B. A pivot index left at -1 means that blocker does not exist.
		int pivotXA = -1;
		int pivotYA = -1;
		List<int> xListA = new List<int>();
		List<int> yListA = new List<int>();

		int pivotXB = -1;
		int pivotYB = -1;
		List<int> xListB = new List<int>();
		List<int> yListB = new List<int>();
	
		for(int i = 0; i < puzzleLayout.Length; i++){

			for(int j = 0; j < puzzleLayout[i].Length; j++){
			
				if ((puzzleLayout[i][j] & GridMark.BlockerA) != 0 || (puzzleLayout[i][j] & GridMark.BlockerAPivot) != 0) {
					if ((puzzleLayout[i][j] & GridMark.BlockerAPivot) != 0) {
						pivotXA = i;
						pivotYA = j;
					}
					xListA.Add (i);
					yListA.Add(j);
				}
				if ((puzzleLayout[i][j] & GridMark.BlockerB) != 0 || (puzzleLayout[i][j] & GridMark.BlockerBPivot) != 0) {
					if ((puzzleLayout[i][j] & GridMark.BlockerBPivot) != 0) {
						pivotXB = i;
						pivotYB = j;
					}
					xListB.Add (i);
					yListB.Add(j);
				}
			}
		}

		int rot = 0;
		// Elements are taken from rotationBlockers in order: A gets index 0 when present, and B
		// gets the next one. Arm length is (cells - 1) / 2, so a 5-cell bar gives 2 cells on each
		// side of the pivot.
		if (pivotXA != -1) {
			rotBlockers [rot] = new RotBlocker (xListA.ToArray (), yListA.ToArray (), pivotXA, pivotYA, (xListA.Count - 1) / 2, rotationBlockers [rot], GridMark.BlockerA);
			rot++;
		}
		if (pivotXB != -1) {
			rotBlockers [rot] = new RotBlocker (xListB.ToArray (), yListB.ToArray (), pivotXB, pivotYB, (xListB.Count - 1) / 2, rotationBlockers [rot], GridMark.BlockerB);
			rot++;
		}
		this.hotspot4 = LevelBase.regularHotspots (4);
	}


	/// <summary>
	/// Restores state into arrays the constructor already sized. The saved lengths act only as
	/// present or -1 markers for the grids, and as loop counts for the flat arrays, so the puzzle
	/// must be rebuilt with the same layout before loading. The read order mirrors save exactly.
	/// </summary>
	public void load(System.IO.BinaryReader reader){
		int arrayLengthOne = reader.ReadInt32 ();
		if(arrayLengthOne != -1) {
			for (int i = 0; i < positions.Length; i++) {
				for (int j = 0; j < positions [i].Length; j++) {
						positions [i] [j] = UnityUtils.readVector3 (reader);
					}
				}
			}
		int arrayLengthTwo = reader.ReadInt32 ();
		if(arrayLengthTwo != -1) {
			for (int i = 0; i < arrayLengthTwo; i++) {
				objects [i].load (reader);
			}
		}
		slider = CameraControls.readElement(reader);
		dragSpeed = reader.ReadSingle ();

		int arrayLengthThree = reader.ReadInt32 ();
		if(arrayLengthThree != -1) {
			for (int i = 0; i < arrayLengthThree; i++) {
				rotBlockers [i].load (reader);
			}
		}

		int arrayLengthFour = reader.ReadInt32 ();
		if(arrayLengthFour != -1) {
			for (int i = 0; i < puzzleLayout.Length; i++) {
				for (int j = 0; j < puzzleLayout [i].Length; j++) {
					puzzleLayout [i] [j] = (SlidePuzzle.GridMark) reader.ReadInt32 ();
				}
			}
		}

		this.alreadySolved = reader.ReadBoolean ();

		int arrayLengthSix = reader.ReadInt32 ();
		if(arrayLengthSix != -1) {
			for (int i = 0; i < arrayLengthSix; i++) {
				movedSliderLastFramePos [i] = UnityUtils.readVector3 (reader);
			}
		}
		int arrayLengthSeven = reader.ReadInt32 ();
		if(arrayLengthSeven != -1) {
			for (int i = 0; i < arrayLengthSeven; i++) {
				movedSliderNotMovingFor [i] = reader.ReadSingle ();
			}
		}
		int lastDifferencesLength = reader.ReadInt32 ();
		if (lastDifferencesLength != -1) {
			for (int i = 0; i < lastDifferencesLength; i++) {
				last5FrameDifference [i] = UnityUtils.readVector3 (reader);
			}
		}
		nextDifferenceIndex = reader.ReadInt32 ();
	}

	/// <summary>
	/// Each array is preceded by its length, or -1 if null. The jagged grids are written flat, row
	/// by row, and load relies on the constructor's sizes to reshape them.
	/// </summary>
	public void save(System.IO.BinaryWriter writer){
		if(positions == null){
			writer.Write(-1);
		} else {
			writer.Write (positions.Length);
			for(int i = 0; i < positions.Length; i++){
				for(int j = 0; j < positions[i].Length; j++){
					UnityUtils.writeVector3(writer, positions[i][j]);
				}
			}
		}

		if(objects == null){
			writer.Write (-1);
		} else {
			writer.Write (objects.Length);
			for (int i = 0; i < objects.Length; i++) {
				objects [i].save (writer);
			}
		}

		CameraControls.writeElement (writer, slider);
		writer.Write (dragSpeed);

		if(rotBlockers == null){
			writer.Write (-1);
		} else {
			writer.Write (rotBlockers.Length);
			for(int i = 0; i < rotBlockers.Length; i++){
				rotBlockers [i].save (writer);
			}
		}

		if(puzzleLayout == null){
			writer.Write (-1);
		} else {
			writer.Write (puzzleLayout.Length);
			for (int i = 0; i < puzzleLayout.Length; i++){
				for(int j = 0; j < puzzleLayout[i].Length; j++){
					writer.Write((int)puzzleLayout[i][j]);
				}
			}
		}

		writer.Write (this.alreadySolved);

		if(movedSliderLastFramePos == null){
			writer.Write (-1);
		} else {
			writer.Write (movedSliderLastFramePos.Length);
			for (int i = 0; i < movedSliderLastFramePos.Length; i++) {
				UnityUtils.writeVector3 (writer, movedSliderLastFramePos [i]);
			}
		}

		if(movedSliderNotMovingFor == null){
			writer.Write (-1);
		} else {
			writer.Write (movedSliderNotMovingFor.Length);
			for (int i = 0; i < movedSliderNotMovingFor.Length; i++) {
				writer.Write (movedSliderNotMovingFor [i]);
			}
		}

		if (last5FrameDifference == null) {
			writer.Write (-1);
		} else {
			writer.Write (last5FrameDifference.Length);
			for (int i = 0; i < last5FrameDifference.Length; i++) {
				UnityUtils.writeVector3 (writer, last5FrameDifference [i]);
			}
		}
		writer.Write (nextDifferenceIndex);
		
	}

	public void process(InteractionEventType type){


		if (alreadySolved) {
			return;
		}

		// Drag and DragEnd both steer the focused piece from CameraControls.differenceFrame, the
		// pointer movement this frame.
		if(type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
			for (int i = 0; i < objects.Length; i++) {
				DragObject obj = objects [i];



				if (obj.dragElement.focused) {

					// Recorded before the axis test so getLast5DifferenceSum reflects the recent
					// drag direction.
					addNewDifference (CameraControls.differenceFrame);

					if (obj.state == SliderState.Horizontal) {

						// Pointer x drives column movement. Positive x aims at column - 1;
						// anything within 0.01 of zero is ignored as jitter.
						float sign = Mathf.Abs (CameraControls.differenceFrame.x);
						if (sign > 0.01f) {
							if (CameraControls.differenceFrame.x > 0) {
								//Is left to go to
								if (!canMoveToPlace (obj, obj.currentX, obj.currentY - 1)) {
									obj.targetX = obj.currentX;
									obj.targetY = obj.currentY;
								} else {
									obj.targetX = obj.currentX;
									obj.targetY = obj.currentY - 1;
								}
							} else {
								if (!canMoveToPlace (obj, obj.currentX, obj.currentY + 1)) {
										obj.targetX = obj.currentX;
										obj.targetY = obj.currentY;
									} else {
										obj.targetX = obj.currentX;
										obj.targetY = obj.currentY + 1;
									}
							}
							// The piece's cell becomes the target once its y is within 0.01 of the
							// target's y, or beyond it. Later clamps and targets are then measured
							// from the new cell.
							if (obj.targetY != obj.currentY) {
								if (obj.targetY < obj.currentY) {
									if (obj.dragElement.gameObject.transform.localPosition.y - positions [obj.targetX] [obj.targetY].y < 0.01f) {
										obj.currentY = obj.targetY;
									}
								} else {
									if (positions [obj.targetX] [obj.targetY].y - obj.dragElement.gameObject.transform.localPosition.y < 0.01f) {
										obj.currentY = obj.targetY;
									}
								}
							}
						}
						// Switching axis needs the piece centred on its cell (within 0.015),
						// recent drag mostly vertical, and a free cell above or below. The switch
						// lets the vertical block below run in the same call.
						if (Mathf.Abs (obj.dragElement.gameObject.transform.localPosition.y - positions [obj.currentX] [obj.currentY].y) < 0.015f) {
							Vector3 differences = getLast5DifferenceSum();
						if (Mathf.Abs (differences.x) < Mathf.Abs (differences.y) && hasVerticalEmptySibling (obj, obj.currentX, obj.currentY)) {
								obj.state = SliderState.Vertical;
							} 
						}

						Vector3 position = obj.dragElement.gameObject.transform.localPosition;
						// Pointer x moves local y, scaled by 0.09 and dragSpeed, then is clamped
						// to the free run of cells in this row. The cross axis is pinned to the
						// cell's x so the piece stays on its row.
						position.y += CameraControls.differenceFrame.x * -0.09f * dragSpeed;
						position.y = Mathf.Clamp (position.y, getMostLeft (obj, obj.currentX, obj.currentY), getMostRight (obj, obj.currentX, obj.currentY));
						position.x = positions [obj.currentX] [obj.currentY].x;
						obj.dragElement.gameObject.transform.localPosition = position;
					}
					if (obj.state == SliderState.Vertical) {

						float sign = Mathf.Abs (CameraControls.differenceFrame.y);
						if (sign > 0.01f) {
							// Pointer y drives row movement. Negative y aims at row - 1, and
							// position.x grows, so lower row indices lie at larger x.
							if (CameraControls.differenceFrame.y < 0) {
								//Is down to go to
								if (!canMoveToPlace (obj, obj.currentX - 1, obj.currentY)) {
									obj.targetX = obj.currentX;
									obj.targetY = obj.currentY;
								} else {
									obj.targetX = obj.currentX - 1;
									obj.targetY = obj.currentY;
								}
							} else {
								if (!canMoveToPlace (obj, obj.currentX + 1, obj.currentY)) {
									obj.targetX = obj.currentX;
									obj.targetY = obj.currentY;
								} else {
									obj.targetX = obj.currentX + 1;
									obj.targetY = obj.currentY;
								}
							}
							// Same passing test as the horizontal case, on x with a 0.02
							// tolerance.
							if (obj.targetX != obj.currentX) {
								if (obj.targetX > obj.currentX) {
									if (obj.dragElement.gameObject.transform.localPosition.x - positions [obj.targetX] [obj.targetY].x < 0.02f) {
										obj.currentX = obj.targetX;
									}
								} else {
									if (positions [obj.targetX] [obj.targetY].x - obj.dragElement.gameObject.transform.localPosition.x < 0.02f) {
										obj.currentX = obj.targetX;
									}
								}
							}
						}

						// Switches back to horizontal under the mirror conditions, with a 0.01
						// tolerance.
						if (Mathf.Abs (obj.dragElement.gameObject.transform.localPosition.x - positions [obj.currentX] [obj.currentY].x) < 0.01f) {
							Vector3 differences = getLast5DifferenceSum();
							if (Mathf.Abs (differences.x) > Mathf.Abs (differences.y) && hasHorizontalEmptySibling (obj, obj.currentX, obj.currentY)) {

								obj.state = SliderState.Horizontal;
							} 
						}

						Vector3 position = obj.dragElement.gameObject.transform.localPosition;
						position.x += CameraControls.differenceFrame.y * -0.09f * dragSpeed;
						// getMostDown scans toward higher rows and getMostUp toward lower rows,
						// which matches x falling as the row index rises.
						position.x = Mathf.Clamp (position.x, getMostDown (obj, obj.currentX, obj.currentY), getMostUp (obj, obj.currentX, obj.currentY));
						position.y = positions [obj.currentX] [obj.currentY].y;
						obj.dragElement.gameObject.transform.localPosition = position;
					}

				}
			}

				if (rotBlockers != null) {
					for (int l = 0; l < rotBlockers.Length; l++) {
						if (rotBlockers [l].element.focused) {
							// Grabbing a blocker cancels any pending return, and its rotation
							// applies only when neither probed pose hits a piece or another
							// blocker.
							rotBlockers[l].returnToLastHotspot = false;
							float move = LevelBase.dragRotate(type, rotBlockers [l].element, false, 1f, 20f);
							if (rotBlockers [l].hitSomething (objects, rotBlockers, move) == false) {
								LevelBase.stateOffset (rotBlockers [l].element, move * -1, true);
							}
						} 
				}
				}
		} else if(type == InteractionEventType.Update) {




			for(int i = 0; i < objects.Length; i++) {
				// Any change in world position since last update counts as moving. It starts the
				// piece's custom sound and resets its still timer.
				if(objects[i].dragElement != null && movedSliderLastFramePos[i] != objects[i].dragElement.gameObject.transform.position) {
					if (!objects [i].dragElement.soundCustom.isPlaying ()) {
						AudioPlayer.play (objects [i].dragElement.soundCustom);
					}
					movedSliderNotMovingFor[i] = 0;
				} else {
					movedSliderNotMovingFor[i] += LevelTime.deltaTime;
					// The sound pauses only after 0.2 seconds without movement, so short pauses
					// mid-drag do not cut it.
					if(movedSliderNotMovingFor[i] > 0.2f && objects[i].dragElement.soundCustom.isPlaying()){
						objects[i].dragElement.soundCustom.source.Pause();
					}
				}
				movedSliderLastFramePos[i] = objects[i].dragElement.gameObject.transform.position;
			}



			if(Input.GetKeyDown(KeyCode.O)){
				printGrid ();
			}
			// Released pieces glide toward their cell's resting position at 0.05 units per second
			// of LevelTime.
			for (int i = 0; i < objects.Length; i++) {
				DragObject obj = objects [i];
				if (!objects [i].dragElement.focused) {

					Vector3 position = obj.dragElement.gameObject.transform.localPosition;
					position = Vector3.MoveTowards (position, positions [obj.currentX][obj.currentY], LevelTime.deltaTime * 0.05f);
					obj.dragElement.gameObject.transform.localPosition = position;
				}
			}

			if (rotBlockers != null) {
				for (int i = 0; i < rotBlockers.Length; i++) {
					if (!rotBlockers [i].element.focused) {

						// Grid marks are refreshed before the hotspot logic so canMoveToPlace sees
						// the blocker's current orientation.
						updateBlockers (rotBlockers [i]);

						int hotspotIndex = LevelBase.pickHotspotIndex (rotBlockers [i].element, hotspot4);
						float move;
						// The probe direction points from the current angle toward the chosen
						// hotspot.
						if (rotBlockers [i].element.current - hotspot4 [hotspotIndex].position > 0) {
							move = LevelTime.deltaTime * 5f;
						} else {
							move = -LevelTime.deltaTime * 5f;
						}

						bool whatHappened = rotBlockers [i].hitSomething (objects, rotBlockers, move);

						// Actual rotation since the previous update. Near zero means the blocker
						// has stalled or settled.
						float moveReal = rotBlockers [i].element.current - rotBlockers [i].lastFrameCurrent;
						rotBlockers [i].lastFrameCurrent = rotBlockers [i].element.current;


						//since the other ones do not move we need to turn back

						if (rotBlockers [i].lastHotspot == 0 && hotspotIndex == 3 && whatHappened) {
							Debug.LogWarning ("Switching to 4");
							rotBlockers [i].lastHotspot = 4;
							rotBlockers[i].returnToLastHotspot = true;
						} else if (rotBlockers [i].lastHotspot == 4 && hotspotIndex == 0) {
							if (whatHappened) {
								Debug.LogWarning ("Switching to 0");
								rotBlockers [i].lastHotspot = 0;
								rotBlockers[i].returnToLastHotspot = true;

							}
						}

						// Once stalled, a hit sends the blocker back to its last hotspot;
						// otherwise the current hotspot is remembered as the fallback, unless a
						// return is still in progress.
						if (LevelBase.closeEnough (Mathf.Abs (moveReal), 0f, 0.02f)) {
							if (whatHappened) {
								rotBlockers [i].returnToLastHotspot = true;
							} else if (!rotBlockers [i].returnToLastHotspot) {
								rotBlockers [i].lastHotspot = hotspotIndex;
							}
						}
						if (rotBlockers [i].returnToLastHotspot) {
							LevelBase.moveTowardsHotspot (rotBlockers [i].element, hotspot4 [rotBlockers [i].lastHotspot], LevelTime.deltaTime);
							// The return ends once within 0.02 of the fallback hotspot.
							if (Mathf.Abs (rotBlockers [i].element.current - hotspot4 [rotBlockers [i].lastHotspot].position) < 0.02f) {
								rotBlockers [i].returnToLastHotspot = false;
							}
						}else {

							LevelBase.moveTowardsHotspot (rotBlockers [i].element, hotspot4 [hotspotIndex], LevelTime.deltaTime);
						}

						// Commits the animated value each frame so the element keeps the settled
						// angle.
						rotBlockers [i].element.commited = rotBlockers [i].element.current;
					}	
				}
			}
		}
	}

	/// <summary>
	/// Logs each row's resting positions, bound to the O key during updates.
	/// </summary>
	private void printGrid(){
		for(int i = 0; i < positions.Length; i++){
			string message = string.Empty;
			for(int j = 0; j < positions[i].Length; j++){
				message += "i: " + i + "j: " + j + "pos: " + positions[i][j];
			}
			Debug.Log(message);
		}
		Debug.Log("-------------------");
	}

	/// <summary>
	/// Returns true for a cell that is in bounds, carries the mark this piece needs, falls outside
	/// the blocker range and holds no piece.
	/// </summary>
	private bool canMoveToPlace(DragObject obj, int newTargetX, int newTargetY){
		if(newTargetX < 0 || newTargetX >= puzzleLayout.Length){
			return false;
		}
		if(newTargetY < 0 || newTargetY >= puzzleLayout[newTargetX].Length){
			return false;
		}

		if(obj.dragElement != slider && (puzzleLayout[newTargetX][newTargetY] & GridMark.Empty) == 0){
			return false;
		}

		if(obj.dragElement == slider && (puzzleLayout[newTargetX][newTargetY] & GridMark.SliderPath) == 0){
			return false;
		}
		// A numeric range test on the combined flags. For example, Empty|BlockerA is 18, which
		// lies within 16 to 128 and is rejected.
		if(puzzleLayout[newTargetX][newTargetY] >= SlidePuzzle.GridMark.BlockerA && puzzleLayout[newTargetX][newTargetY] <= SlidePuzzle.GridMark.BlockerBPivot){
			return false;
		}
		//is there something occupying it already?
		for(int i = 0; i < objects.Length; i++){
			if(objects[i].currentX == newTargetX && objects[i].currentY == newTargetY){
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// Looks one row up and one row down for a cell this piece could enter.
	/// </summary>
	private bool hasVerticalEmptySibling(DragObject obj, int x, int y){
		if(x - 1 >= 0 && canMoveToPlace(obj, x - 1, y) == true){
			return true;
		}
		if(x + 1 < puzzleLayout.Length && canMoveToPlace(obj, x + 1, y) == true){
			return true;
		}
		return false;
	}

	private bool hasHorizontalEmptySibling(DragObject obj, int x, int y){
		if(y - 1 >= 0 && canMoveToPlace(obj, x, y - 1) == true){
			return true;
		}
		if(y + 1 < puzzleLayout[x].Length && canMoveToPlace(obj, x, y + 1) == true){
			return true;
		}
		return false;
	}

	/// <summary>
	/// Walks toward column 0 and returns the y of the last enterable cell before the first blocked
	/// one. For example, from column 3 with column 1 blocked, it returns positions[x][2].y. With no
	/// block it returns column 0.
	/// </summary>
	private float getMostLeft(DragObject obj, int x, int y){
		for(int i = y - 1; i >= 0; i--){
			if(canMoveToPlace(obj, x, i) == false){
				return positions[x][i+1].y;
			}
		}
		return positions [x] [0].y;
	}

	/// <summary>
	/// Mirror of getMostLeft toward the last column. process uses it as the upper bound of the
	/// clamp.
	/// </summary>
	private float getMostRight(DragObject obj, int x, int y){
		for(int i = y + 1; i < puzzleLayout[x].Length; i++){
			if(canMoveToPlace(obj, x, i) == false){
				return positions[x][i - 1].y;
			}
		}
		return positions [x] [puzzleLayout [x].Length - 1].y;
	}

	/// <summary>
	/// Walks toward higher rows and returns the x of the last enterable row. process uses it as the
	/// lower bound.
	/// </summary>
	private float getMostDown(DragObject obj, int x, int y){
		for(int i = x + 1; i < puzzleLayout.Length; i++){
			if(canMoveToPlace(obj, i, y) == false){
				return positions[i-1][y].x;
			}
		}
		return positions [puzzleLayout.Length - 1] [y].x;
	}

	/// <summary>
	/// Walks toward row 0, giving the upper bound for vertical clamping.
	/// </summary>
	private float getMostUp(DragObject obj, int x, int y){
		for(int i = x - 1; i >= 0; i--){
			if(canMoveToPlace(obj, i, y) == false){
				return positions[i+1][y].x;
			}
		}
		return positions [0] [y].x;
	}

	/// <summary>
	/// Clears this blocker's bit from its old cells, then marks its arms along the axis given by
	/// the current hotspot. Only blockerType is cleared, so the pivot mark stays put.
	/// </summary>
	private void updateBlockers(RotBlocker blocker){
		for(int i = 0; i < blocker.x.Length; i++){
			puzzleLayout [blocker.x[i]] [blocker.y[i]] = puzzleLayout [blocker.x[i]] [blocker.y[i]] & ~(blocker.blockerType);
		}
		// Odd hotspot indices lay the arms across columns (y ± k) and even ones across rows (x ±
		// k). Arms must stay in bounds at both orientations.
		bool isOnX = LevelBase.pickHotspotIndex (blocker.element, hotspot4) % 2 != 0;
		if (isOnX) {
			for (int i = 0; i < blocker.size; i++) {
				int newXUp = blocker.xPivot;
				int newYUp = blocker.yPivot + (i + 1);
				int newXDown = blocker.xPivot;
				int newYDown = blocker.yPivot - (i + 1);
				puzzleLayout [newXUp] [newYUp] = puzzleLayout [newXUp] [newYUp] | blocker.blockerType;
				puzzleLayout [newXDown] [newYDown] = puzzleLayout [newXDown] [newYDown] | blocker.blockerType;
				// Arm cells fill the first 2*size slots of x and y in pairs, so the next clear
				// step finds them.
				blocker.x[2 * i] = newXUp;
				blocker.y[2 * i] = newYUp;

				blocker.x[2 * i + 1] = newXDown;
				blocker.y[2 * i + 1] = newYDown;
			}
		} else {
			for (int i = 0; i < blocker.size; i++) {
				int newXRight = blocker.xPivot + (i + 1);
				int newYRight = blocker.yPivot;
				int newXLeft = blocker.xPivot - (i + 1);
				int newYLeft = blocker.yPivot;
				puzzleLayout [newXRight] [newYRight] = puzzleLayout [newXRight] [newYRight] | blocker.blockerType;
				puzzleLayout [newXLeft] [newYLeft] = puzzleLayout [newXLeft] [newYLeft] | blocker.blockerType;
				blocker.x[2 * i] = newXRight;
				blocker.y[2 * i] = newYRight;

				blocker.x[2 * i + 1] = newXLeft;
				blocker.y[2 * i + 1] = newYLeft;
			}
		}
	}


	/// <summary>
	/// Never reports solved while the slider is held. The result is sticky, so once true it stays
	/// true and freezes process.
	/// </summary>
	public bool isSolved(){
		if (alreadySolved) {
			return true;
		}

		if (slider.focused) {
			return false;
		}
		for (int i = 0; i < objects.Length; i++) {
			// Only the piece whose element is the slider can solve the puzzle, by resting on a
			// cell with the Goal bit.
			if(objects[i].dragElement == slider && (puzzleLayout [objects [i].currentX] [objects [i].currentY] & GridMark.Goal) != 0){
				alreadySolved = true;
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Ring buffer of recent drag deltas that decides when a piece may switch axis.
	/// </summary>
	private Vector3[] last5FrameDifference;
	int nextDifferenceIndex;

	private void initLastDifferences(){
		last5FrameDifference = new Vector3[10];
		resetDifferences ();
	}

	private void addNewDifference(Vector3 difference){
		// Writes wrap modulo the buffer length: with ten slots, the twelfth add lands in slot 2.
		last5FrameDifference [nextDifferenceIndex++ % last5FrameDifference.Length] = difference;
	}

	/// <summary>
	/// Sums all slots and then divides. Callers compare only |x| with |y|, so the divisor does not
	/// change their choice.
	/// </summary>
	private Vector3 getLast5DifferenceSum(){
		Vector3 sum = Vector3.zero;
		for(int i = 0; i < last5FrameDifference.Length; i++){
			sum += last5FrameDifference [i];
		}
		sum /= 5;
		return sum;
	}

	private void resetDifferences(){
		for(int i = 0; i < last5FrameDifference.Length; i++){
			last5FrameDifference [i] = Vector3.zero;
		}
		nextDifferenceIndex = 0;
	}

}
