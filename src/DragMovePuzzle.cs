/*
 * Runs a grid sliding puzzle in which the player drags one slider element along rows and columns
 * of Empty cells and triggers activations when it rests on chosen cells. The process method
 * handles drag events by moving the slider's local y (horizontal state) or local z (vertical
 * state), clamped to the run of Empty cells, and snaps its grid index once the slider reaches the
 * next cell. On Update events it plays or pauses the slider sound, eases an unheld slider back to
 * its cell, stamps activation elements and clears blocker bits. Save and load write and read the
 * same fields in the same order, so the two must change together.
 */
using UnityEngine;
using System.IO;


public class DragMovePuzzle
{
	/// <summary>
	/// Values are bit flags: a cell holding Empty|Blocker (1|8 = 9) is not equal to Empty, so it
	/// stops the slider until an activation clears the Blocker bit and leaves exactly Empty.
	/// </summary>
	public enum GridMark
	{
		Empty = 1,
		Wall =2,
		Blocker = 8,
	}
	/// <summary>
	/// Grid cell (x, y) whose activation stamps elementsToActivate and removes blockers at the
	/// paired coordinates xBlockers[k], yBlockers[k].
	/// </summary>
	public struct DragActivation
	{
		public int x;
		public int y;
		public Element[] elementsToActivate;
		public int[] xBlockers;
		public int[] yBlockers;

		public DragActivation(int x, int y, Element[] elements, int[] xBlockers, int[] yBlockers){
			this.x = x;
			this.y = y;
			elementsToActivate = elements;
			this.xBlockers = xBlockers;
			this.yBlockers = yBlockers;
		}

		public DragActivation(int x, int y, Element[] elements)
		{
			this.x = x;
			this.y = y;
			elementsToActivate = elements;
			xBlockers = new int[0];
			yBlockers = new int[0];
		}

		/// <summary>
		/// Fills the arrays the struct already holds rather than allocating new ones, so each array
		/// must already be at least as long as the saved count; -1 means the field was saved as
		/// null and nothing is read for it.
		/// </summary>
		public void load(BinaryReader reader)
		{
			x = reader.ReadInt32();
			y = reader.ReadInt32();
			int pLength = reader.ReadInt32();
			if (pLength != -1) {
				for (int i = 0; i < pLength; i++) {
					elementsToActivate [i] = CameraControls.readElement (reader);
				}
			}
			int xbloLength = reader.ReadInt32();
			if (xbloLength != -1) {
				for (int i = 0; i < xbloLength; i++) {
					xBlockers [i] = reader.ReadInt32();
				}
			}
			int ybloLength = reader.ReadInt32();
			if (ybloLength != -1) {
				for (int i = 0; i < ybloLength; i++) {
					yBlockers [i] = reader.ReadInt32();
				}
			}
		}

		/// <summary>
		/// Each array is written as its length followed by its items, or as -1 when null, matching
		/// what load expects.
		/// </summary>
		public void save(BinaryWriter writer)
		{
			writer.Write (x);
			writer.Write (y);
			if (elementsToActivate == null) {
				writer.Write (-1);
			} else {
				writer.Write (elementsToActivate.Length);
				for (int i = 0; i < elementsToActivate.Length; i++) {
					CameraControls.writeElement (writer, elementsToActivate [i]);
				}
			}
			if (xBlockers == null) {
				writer.Write (-1);
			} else {
				writer.Write (xBlockers.Length);
				for (int i = 0; i < xBlockers.Length; i++) {
					writer.Write (xBlockers [i]);
				}
			}
			if (yBlockers == null) {
				writer.Write (-1);
			} else {
				writer.Write (yBlockers.Length);
				for (int i = 0; i < yBlockers.Length; i++) {
					writer.Write (yBlockers [i]);
				}
			}
		}
	}

	GridMark[][] puzzleLayout;

	//this is the same for both graphics and logic, so no need for separate grids
	Element slider;
	/// <summary>
	/// Cell centres in the slider's local space, indexed like puzzleLayout as [x][y], so both grids
	/// need the same shape.
	/// </summary>
	Vector3[][] positions;
	DragActivation[] activations;

	/// <summary>
	/// Cell the slider currently belongs to; target holds the neighbouring cell a drag is heading
	/// for.
	/// </summary>
	int sliderX;
	int sliderY;
	int targetX;
	int targetY;

	SliderState state = SliderState.Horizontal;

	enum SliderState
	{
		Horizontal,
		Vertical
	}

	bool usable = true;

	float dragSpeed;

	public DragMovePuzzle(GridMark[][] puzzleLayout, Element[][] positionsElements, DragActivation[] activations, Element slider, int sliderX, int sliderY, float dragSpeed, bool usable = true)
	{
		this.puzzleLayout = puzzleLayout;
		this.activations = activations;
		// A missing position element leaves that cell at Vector3.zero.
		positions = new Vector3[positionsElements.Length][];
		for (int i = 0; i < positionsElements.Length; i++) {
			positions [i] = new Vector3[positionsElements [i].Length];
			for (int j = 0; j < positionsElements [i].Length; j++) {
				if (positionsElements [i] [j] != null) {
					positions [i] [j] = positionsElements [i] [j].gameObject.transform.localPosition;
				} else {
					positions [i][j] = Vector3.zero;
				}
			}
		}
		this.slider = slider;
		this.sliderX = sliderX;
		this.sliderY = sliderY;
		targetX = sliderX;
		targetY = sliderY;

		this.usable = usable;

		this.dragSpeed = dragSpeed;
		initLastDifferences ();
	}

	/// <summary>
	/// Grids and activations are read back into arrays already sized by the constructor, so the
	/// saved puzzle must have the same dimensions; the stored lengths are only checked against -1.
	/// </summary>
	public void load(BinaryReader reader)
	{
		if (reader.ReadInt32 () != -1) {
			for (int i = 0; i < puzzleLayout.Length; i++) {
				for (int j = 0; j < puzzleLayout [i].Length; j++) {
					puzzleLayout [i] [j] = (GridMark)reader.ReadInt32 ();
				}
			}
		}
		slider = CameraControls.readElement (reader);
		if (reader.ReadInt32() != -1) {
			for (int i = 0; i < positions.Length; i++) {
				for (int j = 0; j < positions [i].Length; j++) {
					positions [i] [j] = UnityUtils.readVector3 (reader);
				}
			}
		}
		int activationsLength = reader.ReadInt32 ();
		if (activationsLength != -1) {
			for (int i = 0; i < activationsLength; i++) {
				activations [i].load (reader);
			}
		}
		sliderX = reader.ReadInt32 ();
		sliderY = reader.ReadInt32 ();
		targetX = reader.ReadInt32 ();
		targetY = reader.ReadInt32 ();
		state = (SliderState)reader.ReadInt32 ();
		usable = reader.ReadBoolean ();
		dragSpeed = reader.ReadSingle ();
		sliderLastFramePos = UnityUtils.readVector3(reader);
		sliderStandingStillFor = reader.ReadSingle ();
	}

	public void save(BinaryWriter writer)
	{
		if (puzzleLayout == null) {
			writer.Write (-1);
		} else {
			// Only the outer length is written, and the cells follow flattened row by row.
			writer.Write (puzzleLayout.Length);
			for (int i = 0; i < puzzleLayout.Length; i++) {
				for (int j = 0; j < puzzleLayout [i].Length; j++) {
					writer.Write ((int)puzzleLayout [i] [j]);
				}
			}
		}
		CameraControls.writeElement (writer, slider);
		if (positions == null) {
			writer.Write (-1);
		} else {
			writer.Write (positions.Length);
			for (int i = 0; i < positions.Length; i++) {
				for (int j = 0; j < positions [i].Length; j++) {
					UnityUtils.writeVector3 (writer, positions [i] [j]);
				}
			}
		}
		if (activations == null) {
			writer.Write (-1);
		} else {
			writer.Write (activations.Length);
			for (int i = 0; i < activations.Length; i++) {
				activations [i].save (writer);
			}
		}
		writer.Write (sliderX);
		writer.Write (sliderY);
		writer.Write (targetX);
		writer.Write (targetY);
		writer.Write ((int)state);
		writer.Write (usable);
		writer.Write (dragSpeed);
		UnityUtils.writeVector3(writer, sliderLastFramePos);
		writer.Write (sliderStandingStillFor);
	}

	/// <summary>
	/// Drag and DragEnd move a held slider; Update handles sound, easing back to the cell, and
	/// activations.
	/// </summary>
	public void process(InteractionEventType type)
	{
		if (!usable) {
			return;
		}
		if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
			if (slider.focused) {
				addNewDifference (CameraControls.differenceFrame);
				if (state == SliderState.Horizontal) {
					// Horizontal state: positive drag x aims at index y-1 and negative at y+1, but
					// only into an Empty cell; otherwise the target stays the current cell.
					if (Mathf.Abs (CameraControls.differenceFrame.x) > 0.01f) {
						if (CameraControls.differenceFrame.x > 0f) {
							//up
							if (sliderY == 0 || puzzleLayout [sliderX] [sliderY - 1] != GridMark.Empty) {
								targetX = sliderX;
								targetY = sliderY;
							} else {
								targetX = sliderX;
								targetY = sliderY - 1;
							}
						} else {
							//down
							if (sliderY == puzzleLayout [sliderX].Length - 1 || puzzleLayout [sliderX] [sliderY + 1] != GridMark.Empty) {
								targetX = sliderX;
								targetY = sliderY;
							} else {
								targetX = sliderX;
								targetY = sliderY + 1;
							}
						}
						// The index switches only once the slider has come within 0.01 of the
						// target cell's y, or moved past it, so sliderY never runs ahead of the
						// visible position.
						if (targetY != sliderY) {
							if (targetY > sliderY) {
								if (slider.gameObject.transform.localPosition.y - positions [targetX] [targetY].y < 0.01f) {
									sliderY = targetY;
								}
							} else {
								if (positions [targetX] [targetY].y - slider.gameObject.transform.localPosition.y < 0.01f) {
									sliderY = targetY;
								}
							}
						}
					}
					// Turning into the vertical state needs the slider almost centred on its cell
					// (within 0.015), recent drags mostly along y, and an Empty neighbour at x-1
					// or x+1.
					if (Mathf.Abs (slider.gameObject.transform.localPosition.y - positions [sliderX] [sliderY].y) < 0.015f) {
						Vector3 sum = getLast5DifferenceSum ();
						if (Mathf.Abs (sum.x) < Mathf.Abs (sum.y) && hasVerticalSibling (sliderX, sliderY)) {
							state = SliderState.Vertical;
						}
					}
					Vector3 newPos = slider.gameObject.transform.localPosition;
					// Drag x is scaled by 0.09*dragSpeed into local y; the clamp keeps y between
					// the centres of the first and last Empty cells in this run, and z is pinned
					// to the cell's z.
					newPos.y += CameraControls.differenceFrame.x * 0.09f*dragSpeed;
					newPos.y = Mathf.Clamp (newPos.y, getMostRight (sliderX, sliderY), getMostLeft (sliderX, sliderY));
					newPos.z = positions [sliderX] [sliderY].z;
					slider.gameObject.transform.localPosition = newPos;
				}

				// Vertical state mirrors the horizontal one on the x index and local z, with a
				// 0.02 snap tolerance and negated drag y.
				if (state == SliderState.Vertical) {
					if (Mathf.Abs (CameraControls.differenceFrame.y) > 0.01f) {
						if (CameraControls.differenceFrame.y < 0f) {
							//left
							if (sliderX == 0 || puzzleLayout [sliderX - 1] [sliderY] != GridMark.Empty) {
								targetX = sliderX;
								targetY = sliderY;
							} else {
								targetX = sliderX - 1;
								targetY = sliderY;
							}
						} else {
							//right
							if (sliderX == puzzleLayout.Length - 1 || puzzleLayout [sliderX + 1] [sliderY] != GridMark.Empty) {
								targetX = sliderX;
								targetY = sliderY;
							} else {
								targetX = sliderX + 1;
								targetY = sliderY;
							}
						}
						if (targetX != sliderX) {
							if (targetX > sliderX) {
								if (slider.gameObject.transform.localPosition.z - positions [targetX] [targetY].z < 0.02f) {
									sliderX = targetX;
								}
							} else {
								if (positions [targetX] [targetY].z - slider.gameObject.transform.localPosition.z < 0.02f) {
									sliderX = targetX;
								}
							}
						}
					}
					if (Mathf.Abs (slider.gameObject.transform.localPosition.z - positions [sliderX] [sliderY].z) < 0.01f) {
						Vector3 sum = getLast5DifferenceSum ();
						if (Mathf.Abs (sum.x) > Mathf.Abs (sum.y) && hasHorizontalSibling (sliderX, sliderY)) {
							state = SliderState.Horizontal;
						}
					}
					Vector3 newPos = slider.gameObject.transform.localPosition;
					newPos.z += CameraControls.differenceFrame.y * -0.09f*dragSpeed;
					newPos.z = Mathf.Clamp (newPos.z, getMostDown (sliderX, sliderY), getMostUp (sliderX, sliderY));
					newPos.y = positions [sliderX] [sliderY].y;
					slider.gameObject.transform.localPosition = newPos;
				}
			}
		}
		// Movement is judged on world position; the sound restarts on any movement and pauses
		// after more than 0.2 seconds of standing still.
		if (type == InteractionEventType.Update) {
			if (sliderLastFramePos != slider.gameObject.transform.position) {
				if (!slider.soundCustom.isPlaying ()) {
					AudioPlayer.play (slider.soundCustom);
				}
				sliderStandingStillFor = 0f;
			} else {
				sliderStandingStillFor += LevelTime.deltaTime;
				if (sliderStandingStillFor > 0.2f && slider.soundCustom.isPlaying ()) {
					slider.soundCustom.source.Pause ();
				}
			}
			sliderLastFramePos = slider.gameObject.transform.position;
			if (!slider.focused) {
				Vector3 newPos = slider.gameObject.transform.localPosition;
				// A released slider eases toward its cell centre at 0.05 units per second of level
				// time.
				newPos = Vector3.MoveTowards (newPos, positions [sliderX] [sliderY], LevelTime.deltaTime*0.05f);
				slider.gameObject.transform.localPosition = newPos;
			}
			// Checked on every Update, so while the slider rests on an activation cell (within
			// 0.005) its elements are stamped again each frame.
			for (int i = 0; i < activations.Length; i++) {
				float dist = Vector3.Distance (slider.gameObject.transform.localPosition, positions [activations [i].x] [activations [i].y]);
				if (sliderX == activations [i].x && sliderY == activations [i].y && dist < 0.005f) {
					for (int j = 0; j < activations [i].elementsToActivate.Length; j++) {
						LevelBase.stampNow (activations [i].elementsToActivate [j], 1f, 0f, false);
					}
					for (int j = 0; j < activations [i].xBlockers.Length; j++) {
						int x = activations [i].xBlockers [j];
						int y = activations [i].yBlockers [j];
						// Clears only the Blocker bit, so a cell holding 9 becomes Empty (1) and a
						// Wall cell keeps its Wall bit.
						puzzleLayout [x] [y] &= ~GridMark.Blocker;
					}
				}
			}
		}
	}

	/// <summary>
	/// Walks toward index 0 from y and returns the y of the last Empty cell before the first
	/// non-Empty one, or of cell 0 if the run reaches the edge.
	/// </summary>
	float getMostLeft(int x, int y)
	{
		for (int i = y - 1; i >= 0; i--) {
			if (puzzleLayout [x] [i] != GridMark.Empty) {
				return positions [x] [i + 1].y;
			}
		}
		return positions [x] [0].y;
	}

	/// <summary>
	/// Same walk toward the high end of the y index, returning the last Empty cell's y or the final
	/// cell's y.
	/// </summary>
	float getMostRight(int x, int y)
	{
		for (int i = y + 1; i < puzzleLayout[x].Length; i++) {
			if (puzzleLayout [x] [i] != GridMark.Empty) {
				return positions [x] [i - 1].y;
			}
		}
		return positions [x] [puzzleLayout [x].Length-1].y;
	}

	/// <summary>
	/// Walks x upward in column y and returns z of the last Empty cell before a non-Empty one, or
	/// of the last row.
	/// </summary>
	float getMostDown(int x, int y)
	{
		for (int i = x + 1; i < puzzleLayout.Length; i++) {
			if (puzzleLayout [i] [y] != GridMark.Empty) {
				return positions [i - 1] [y].z;
			}
		}
		return positions [puzzleLayout.Length - 1] [y].z;
	}

	/// <summary>
	/// Walks x downward to 0 in column y and returns z of the last Empty cell, or of row 0.
	/// </summary>
	float getMostUp(int x, int y)
	{
		for (int i = x - 1; i >= 0; i--) {
			if (puzzleLayout [i] [y] != GridMark.Empty) {
				return positions [i + 1] [y].z;
			}
		}
		return positions [0] [y].z;
	}

	/// <summary>
	/// True when the cell at x-1 or x+1 in the same column is exactly Empty, so a blocked neighbour
	/// does not count.
	/// </summary>
	bool hasVerticalSibling(int x, int y)
	{
		if (x - 1 >= 0 && puzzleLayout [x - 1] [y] == GridMark.Empty) {
			return true;
		}
		if (x + 1 < puzzleLayout.Length && puzzleLayout [x + 1] [y] == GridMark.Empty) {
			return true;
		}
		return false;
	}

	bool hasHorizontalSibling(int x, int y)
	{
		if (y - 1 >= 0 && puzzleLayout [x] [y-1] == GridMark.Empty) {
			return true;
		}
		if (y + 1 < puzzleLayout [x].Length && puzzleLayout [x][y+1] == GridMark.Empty) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Ring buffer of the latest drag deltas, used to decide which axis the player is mainly
	/// dragging along.
	/// </summary>
	Vector3[] last5FrameDifference;
	int nextDifferenceIndex;
	Vector3 sliderLastFramePos;
	float sliderStandingStillFor;

	void initLastDifferences()
	{
		// The buffer holds ten entries despite the field name.
		last5FrameDifference = new Vector3[10];
		resetDifferences ();
	}

	void addNewDifference(Vector3 difference)
	{
		// The index grows without bound and is wrapped by modulo, so entries are overwritten
		// oldest first.
		last5FrameDifference [nextDifferenceIndex ++ % last5FrameDifference.Length] = difference;
	}

	/// <summary>
	/// Adds all ten buffered deltas and divides by 5; the callers only compare the x and y
	/// magnitudes, so the divisor does not change which axis wins.
	/// </summary>
	Vector3 getLast5DifferenceSum()
	{
		Vector3 result = Vector3.zero;
		for (int i = 0; i < last5FrameDifference.Length; i++) {
			result += last5FrameDifference [i];
		}
		result /= 5f;
		return result;
	}

	void resetDifferences()
	{
		for (int i = 0; i < last5FrameDifference.Length; i++) {
			last5FrameDifference [i] = Vector3.zero;
		}
		nextDifferenceIndex = 0;
	}

	/// <summary>
	/// Solved when every activation element has reached at least 0.95; with no activations or only
	/// empty element lists it returns true.
	/// </summary>
	public bool isSolved()
	{
		for (int i = 0; i < activations.Length; i++) {
			for (int j = 0; j < activations [i].elementsToActivate.Length; j++) {
				if (activations [i].elementsToActivate [j].current < 0.95f) {
					return false;
				}
			}
		}
		return true;
	}

	/// <summary>
	/// When false, process returns at once, so neither drags, sound nor activations are handled.
	/// </summary>
	public void enablePuzzle(bool usable)
	{
		this.usable = usable;
	}
}
