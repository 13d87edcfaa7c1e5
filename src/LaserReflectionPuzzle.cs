/*
 * Runs a grid puzzle in which the player moves or swaps pieces so that a laser beam, traced from a
 * start cell, reflects into an end cell from the required side. Taps on focused area elements
 * select a piece, then either move it into an empty cell at once or swap it with another piece
 * after a 0.2 s delay. Each grid change calls updateLines, which destroys the old LineRenderer
 * segments and retraces the beam through scanForNextObject and addNewLineIfHitObject, setting
 * isFinished when the end is reached. Update events also ease pieces toward their cell positions.
 * When the beam ends on a frozen cell, they hide the frozen pieces one at a time and then clear
 * every Frozen mark. save and load handle the same fields in the same order, so a change to one
 * must be made in the other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// All grid arrays are indexed [row][column]; scanForNextObject calls the first index x and moves
/// along it for Up and Down, and calls the second y.
/// </summary>
public class LaserReflectionPuzzle
{
	/// <summary>
	/// The arrays are kept by reference, so load later fills these same arrays in place; with
	/// usable false no beam is drawn until enablePuzzle(true).
	/// </summary>
	public LaserReflectionPuzzle(LaserReflectionPuzzle.GridMark[][] puzzleLayout, LaserReflectionPuzzle.SwapElement[][] objects, Element[][] areas, Vector3[][] gridPositions, LaserReflectionPuzzle.ShooterElement start, LaserReflectionPuzzle.ShooterElement end, bool usable = true, Element[] frozenPieces = null)
	{
		this.puzzleLayout = puzzleLayout;
		this.objects = objects;
		this.areas = areas;
		this.gridPositions = gridPositions;
		this.frozenPieces = frozenPieces;
		this.start = start;
		this.end = end;
		this.isFinished = false;
		this.removeFrozen = false;
		this.timeUntilNextFrozenRemove = this.MAX_UNTIL_NEXT_FROZEN_REMOVE;
		this.nextFrozenToRemove = 0;
		this.usable = usable;
		this.lineMaterial = UnityEngine.Resources.Load<Material>("LaserPuzzle");
		// setParent must run before any updateLines call, because addNewLine converts grid
		// positions to world space through parent.
		this.setParent();
		this.lines = new List<LaserReflectionPuzzle.ElementLine>();
		if (usable)
		{
			this.updateLines();
		}
	}

	public void load(BinaryReader reader)
	{
		// Each grid block starts with an int that is -1 when the array was null on save; any other
		// value is not used for sizing, so the existing arrays must already have the dimensions
		// the data was written with.
		int layoutLength = reader.ReadInt32();
		if (layoutLength != -1)
		{
			for (int i = 0; i < this.puzzleLayout.Length; i++)
			{
				for (int j = 0; j < this.puzzleLayout[i].Length; j++)
				{
					this.puzzleLayout[i][j] = (LaserReflectionPuzzle.GridMark)reader.ReadInt32();
				}
			}
		}
		int areasLength = reader.ReadInt32();
		if (areasLength != -1)
		{
			for (int k = 0; k < this.areas.Length; k++)
			{
				for (int l = 0; l < this.areas[k].Length; l++)
				{
					this.areas[k][l] = CameraControls.readElement(reader);
				}
			}
		}
		int gridPositionsLength = reader.ReadInt32();
		if (gridPositionsLength != -1)
		{
			for (int m = 0; m < this.gridPositions.Length; m++)
			{
				for (int n = 0; n < this.gridPositions[m].Length; n++)
				{
					this.gridPositions[m][n] = UnityUtils.readVector3(reader);
				}
			}
		}
		// Unlike the blocks above, this count decides how many entries are read into the existing
		// frozenPieces array.
		int frozenCount = reader.ReadInt32();
		if (frozenCount != -1)
		{
			for (int piece = 0; piece < frozenCount; piece++)
			{
				this.frozenPieces[piece] = CameraControls.readElement(reader);
			}
		}
		this.start.load(reader);
		this.end.load(reader);
		this.usable = reader.ReadBoolean();
		this.isFinished = reader.ReadBoolean();
		this.removeFrozen = reader.ReadBoolean();
		this.timeUntilNextFrozenRemove = reader.ReadSingle();
		this.nextFrozenToRemove = reader.ReadInt32();
		this.MAX_UNTIL_NEXT_FROZEN_REMOVE = reader.ReadSingle();
		this.currentX = reader.ReadInt32();
		this.currentY = reader.ReadInt32();
		this.swapX = reader.ReadInt32();
		this.swapY = reader.ReadInt32();
		this.timeToSwap = reader.ReadSingle();
		// Objects use a presence flag per row and per cell; an absent cell is restored as null,
		// while a row whose flag is false is left as it was.
		int objectsLength = reader.ReadInt32();
		if (objectsLength != -1)
		{
			for (int row = 0; row < this.objects.Length; row++)
			{
				if (reader.ReadBoolean())
				{
					for (int column = 0; column < this.objects[row].Length; column++)
					{
						if (reader.ReadBoolean())
						{
							this.objects[row][column] = new LaserReflectionPuzzle.SwapElement();
							this.objects[row][column].load(reader);
						}
						else
						{
							this.objects[row][column] = null;
						}
					}
				}
			}
		}
		// Beam segments are not stored. They are rebuilt from the restored grid, and that also
		// recomputes the isFinished value just read. A disabled puzzle draws no beam.
		if (this.usable)
		{
			this.updateLines();
		}
		else
		{
			this.deleteLines();
		}
	}

	/// <summary>
	/// Grid blocks begin with the outer length, or -1 for null, then cells row by row with no inner
	/// lengths.
	/// </summary>
	public void save(BinaryWriter writer)
	{
		if (this.puzzleLayout == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(this.puzzleLayout.Length);
			for (int i = 0; i < this.puzzleLayout.Length; i++)
			{
				for (int j = 0; j < this.puzzleLayout[i].Length; j++)
				{
					writer.Write((int)this.puzzleLayout[i][j]);
				}
			}
		}
		if (this.areas == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(this.areas.Length);
			for (int k = 0; k < this.areas.Length; k++)
			{
				for (int l = 0; l < this.areas[k].Length; l++)
				{
					CameraControls.writeElement(writer, this.areas[k][l]);
				}
			}
		}
		if (this.gridPositions == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(this.gridPositions.Length);
			for (int m = 0; m < this.gridPositions.Length; m++)
			{
				for (int n = 0; n < this.gridPositions[m].Length; n++)
				{
					UnityUtils.writeVector3(writer, this.gridPositions[m][n]);
				}
			}
		}
		if (this.frozenPieces == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(this.frozenPieces.Length);
			for (int piece = 0; piece < this.frozenPieces.Length; piece++)
			{
				CameraControls.writeElement(writer, this.frozenPieces[piece]);
			}
		}
		this.start.save(writer);
		this.end.save(writer);
		writer.Write(this.usable);
		writer.Write(this.isFinished);
		writer.Write(this.removeFrozen);
		writer.Write(this.timeUntilNextFrozenRemove);
		writer.Write(this.nextFrozenToRemove);
		writer.Write(this.MAX_UNTIL_NEXT_FROZEN_REMOVE);
		writer.Write(this.currentX);
		writer.Write(this.currentY);
		writer.Write(this.swapX);
		writer.Write(this.swapY);
		writer.Write(this.timeToSwap);
		// objects has no -1 marker; each row and each cell is preceded by a bool saying whether it
		// is present.
		writer.Write(this.objects.Length);
		for (int row = 0; row < this.objects.Length; row++)
		{
			writer.Write(this.objects[row] != null);
			if (this.objects[row] != null)
			{
				for (int column = 0; column < this.objects[row].Length; column++)
				{
					writer.Write(this.objects[row][column] != null);
					if (this.objects[row][column] != null)
					{
						this.objects[row][column].save(writer);
					}
				}
			}
		}
	}

	/// <summary>
	/// Up events come from player taps, Update events drive per-frame animation and timers.
	/// </summary>
	public void process(InteractionEventType type)
	{
		if (type == InteractionEventType.Up)
		{
			if (!this.usable)
			{
				return;
			}
			// Taps are ignored while a swap is pending, because completing it still needs the
			// current selection and swap target unchanged.
			if (this.timeToSwap > 0f)
			{
				return;
			}
			for (int i = 0; i < this.areas.Length; i++)
			{
				for (int j = 0; j < this.areas[i].Length; j++)
				{
					if (this.areas[i][j] != null && this.areas[i][j].focused)
					{
						if (this.objects[i][j] != null)
						{
							AudioPlayer.play(this.objects[i][j].element.soundCustom);
						}
						// With nothing selected, only a cell that holds a piece and is not frozen
						// can be selected.
						if (this.currentX == -1)
						{
							if (this.objects[i][j] != null && (this.puzzleLayout[i][j] & LaserReflectionPuzzle.GridMark.Frozen) == 0)
							{
								this.currentX = i;
								this.currentY = j;
							}
						}
						else if (this.currentX == i && this.currentY == j)
						{
							this.currentX = (this.currentY = -1);
						}
						else if (this.objects[i][j] == null)
						{
							// A move into an empty cell happens at once; resetting only currentX
							// is enough, since every selection check tests currentX alone.
							this.objects[i][j] = this.objects[this.currentX][this.currentY];
							this.objects[this.currentX][this.currentY] = null;
							this.currentX = -1;
							this.updateLines();
							AudioPlayer.play(this.objects[i][j].element.soundCustom);
						}
						else if ((this.puzzleLayout[i][j] & LaserReflectionPuzzle.GridMark.Frozen) == 0)
						{
							// A swap with another unfrozen piece is deferred, so both pieces can
							// be shown pressed in for 0.2 s before Update exchanges them.
							this.swapX = i;
							this.swapY = j;
							this.timeToSwap = 0.2f;
						}
					}
				}
			}
		}
		if (type == InteractionEventType.Update)
		{
			if (this.timeToSwap > 0f)
			{
				// Example: at 60 fps deltaTime is about 0.0167, so the 0.2 s timer runs out on
				// about the 12th frame.
				this.timeToSwap -= LevelTime.deltaTime;
				if (this.timeToSwap <= 0f)
				{
					this.timeToSwap = 0f;
					LaserReflectionPuzzle.SwapElement markedMirror = this.objects[this.swapX][this.swapY];
					this.objects[this.swapX][this.swapY] = this.objects[this.currentX][this.currentY];
					this.objects[this.currentX][this.currentY] = markedMirror;
					// Resetting currentX and swapX clears both marks; currentY and swapY keep old
					// values that are read only after new ones are set.
					this.currentX = (this.swapX = -1);
					this.updateLines();
				}
			}
			for (int k = 0; k < this.objects.Length; k++)
			{
				for (int l = 0; l < this.objects[k].Length; l++)
				{
					if (this.objects[k][l] != null)
					{
						// The selected piece is offset 0.02 and the swap target 0.03 along their
						// own local down axis; at 0.2 units per second a 0.02 offset takes 0.1 s
						// to reach.
						Vector3 localPosition = this.gridPositions[k][l];
						if (this.currentX != -1 && this.objects[k][l] == this.objects[this.currentX][this.currentY])
						{
							localPosition += this.objects[k][l].element.gameObject.transform.localRotation * Vector3.up * -0.02f;
						}
						if (this.swapX != -1 && this.objects[k][l] == this.objects[this.swapX][this.swapY])
						{
							localPosition += this.objects[k][l].element.gameObject.transform.localRotation * Vector3.up * -0.03f;
						}
						this.objects[k][l].element.gameObject.transform.localPosition = Vector3.MoveTowards(this.objects[k][l].element.gameObject.transform.localPosition, localPosition, LevelTime.deltaTime * 0.2f);
					}
				}
			}
			if (this.lines.Count > 0)
			{
				// A beam blocked by a frozen piece ends its last segment on that cell, because
				// canLaserHitTarget stops at any piece but addNewLineIfHitObject does not reflect
				// off frozen ones; reaching it starts the melt once.
				LaserReflectionPuzzle.ElementLine lastLine = this.lines[this.lines.Count - 1];
				if (!this.removeFrozen && (this.puzzleLayout[lastLine.endX][lastLine.endY] & LaserReflectionPuzzle.GridMark.Frozen) > 0)
				{
					this.removeFrozen = true;
					AudioPlayer.play(this.frozenPieces[0].soundCustom);
				}
			}
			if (this.removeFrozen)
			{
				if (this.timeUntilNextFrozenRemove > 0f)
				{
					this.timeUntilNextFrozenRemove -= LevelTime.deltaTime;
				}
				// Example: with the 0.15 s interval and 4 pieces, the first hides 0.15 s after the
				// melt starts and the last after about 0.6 s.
				if (this.timeUntilNextFrozenRemove <= 0f && this.nextFrozenToRemove < this.frozenPieces.Length)
				{
					this.frozenPieces[this.nextFrozenToRemove].visible = false;
					this.nextFrozenToRemove++;
					this.timeUntilNextFrozenRemove = this.MAX_UNTIL_NEXT_FROZEN_REMOVE;
					if (this.frozenPieces.Length <= this.nextFrozenToRemove)
					{
						// After the last piece hides, Frozen is cleared from every cell, so those
						// pieces can now be selected and reflect, and the beam is retraced.
						for (int m = 0; m < this.puzzleLayout.Length; m++)
						{
							for (int n = 0; n < this.puzzleLayout[m].Length; n++)
							{
								if ((this.puzzleLayout[m][n] & LaserReflectionPuzzle.GridMark.Frozen) > 0)
								{
									this.puzzleLayout[m][n] &= ~LaserReflectionPuzzle.GridMark.Frozen;
								}
							}
						}
						this.updateLines();
					}
				}
			}
		}
	}

	/// <summary>
	/// True only after the latest trace reached the end from the required side; a retrace, a
	/// disable or deleteLines resets it.
	/// </summary>
	public bool isSolved()
	{
		return this.isFinished;
	}

	/// <summary>
	/// Selection is kept while a swap is pending, since completing the swap reads currentX and
	/// currentY.
	/// </summary>
	public void resetSelected()
	{
		if (this.timeToSwap <= 0f)
		{
			this.currentX = (this.currentY = -1);
		}
	}

	/// <summary>
	/// Only a change of state acts; with deleteLinesOnDisable false the beam stays drawn, but
	/// isFinished is still cleared.
	/// </summary>
	public void enablePuzzle(bool enable, bool deleteLinesOnDisable = true)
	{
		if (enable && !this.usable)
		{
			this.usable = true;
			this.updateLines();
		}
		else if (!enable && this.usable)
		{
			this.isFinished = false;
			this.usable = false;
			if (deleteLinesOnDisable)
			{
				this.deleteLines();
			}
		}
	}

	/// <summary>
	/// Walks from the center one cell at a time in dir, skipping the center, and reports the first
	/// cell canLaserHitTarget accepts; on false x and y stay at the center. A combined direction
	/// matches no branch and returns false. Example: from (3, 2) going Up, with (2, 2) open and a
	/// wall at (1, 2), it gives x = 1, y = 2.
	/// </summary>
	public bool scanForNextObject(out int x, out int y, int centerX, int centerY, LaserReflectionPuzzle.Direction dir)
	{
		x = centerX;
		y = centerY;
		if (dir == LaserReflectionPuzzle.Direction.Up)
		{
			for (int i = centerX - 1; i >= 0; i--)
			{
				if (this.canLaserHitTarget(i, centerY))
				{
					x = i;
					return true;
				}
			}
		}
		else if (dir == LaserReflectionPuzzle.Direction.Down)
		{
			for (int j = centerX + 1; j < this.objects.Length; j++)
			{
				if (this.canLaserHitTarget(j, centerY))
				{
					x = j;
					return true;
				}
			}
		}
		else if (dir == LaserReflectionPuzzle.Direction.Left)
		{
			for (int k = centerY - 1; k >= 0; k--)
			{
				if (this.canLaserHitTarget(centerX, k))
				{
					y = k;
					return true;
				}
			}
		}
		else if (dir == LaserReflectionPuzzle.Direction.Right)
		{
			for (int l = centerY + 1; l < this.objects[centerX].Length; l++)
			{
				if (this.canLaserHitTarget(centerX, l))
				{
					y = l;
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Pieces stop the beam whether frozen or not; Start, End and Wall marks also stop it, while
	/// other cells let it pass.
	/// </summary>
	private bool canLaserHitTarget(int x, int y)
	{
		return this.objects[x][y] != null || (this.puzzleLayout[x][y] & LaserReflectionPuzzle.GridMark.Start) != 0 || (this.puzzleLayout[x][y] & LaserReflectionPuzzle.GridMark.End) != 0 || (this.puzzleLayout[x][y] & LaserReflectionPuzzle.GridMark.Wall) != 0;
	}

	/// <summary>
	/// Logs one line per row with each piece's element name, or _ for an empty cell, separated by
	/// ||, then a divider.
	/// </summary>
	private void printGrid()
	{
		for (int i = 0; i < this.objects.Length; i++)
		{
			string rowText = string.Empty;
			for (int j = 0; j < this.objects[i].Length; j++)
			{
				rowText = rowText + ((this.objects[i][j] != null) ? this.objects[i][j].element.name : "_") + "||";
			}
			UnityEngine.Debug.Log(rowText);
		}
		UnityEngine.Debug.Log("---------------");
	}

	/// <summary>
	/// Takes the transform parent of the first piece in row-major order; parent stays null if the
	/// grid holds no piece.
	/// </summary>
	private void setParent()
	{
		for (int i = 0; i < this.objects.Length; i++)
		{
			for (int j = 0; j < this.objects[i].Length; j++)
			{
				if (this.objects[i][j] != null)
				{
					this.parent = this.objects[i][j].element.gameObject.transform.parent;
					return;
				}
			}
		}
	}

	/// <summary>
	/// The first segment is always added; if nothing is hit it runs from the start cell to itself,
	/// because the scan leaves the hit at the center.
	/// </summary>
	private void updateLines()
	{
		this.deleteLines();
		int hitX;
		int hitY;
		bool hitSomething = this.scanForNextObject(out hitX, out hitY, this.start.x, this.start.y, this.start.direction);
		this.addNewLine(this.start.x, this.start.y, hitX, hitY);
		if (hitSomething)
		{
			this.addNewLineIfHitObject(hitX, hitY, this.getOppositeDirection(this.start.direction));
		}
	}

	/// <summary>
	/// Clearing isFinished here makes every retrace start unsolved.
	/// </summary>
	public void deleteLines()
	{
		this.isFinished = false;
		for (int i = 0; i < this.lines.Count; i++)
		{
			UnityEngine.Object.Destroy(this.lines[i].line);
		}
		this.lines.Clear();
	}

	/// <summary>
	/// hitFromWhere is the side the beam entered this cell from. An unfrozen piece reflects it and
	/// recursion continues from the next hit, entered from the side opposite the exit. A frozen
	/// piece, wall or start ends the trace. isFinished is set only on a cell whose mark is exactly
	/// End, to whether the entry side equals end.direction, so an End cell with any other flag
	/// never finishes.
	/// </summary>
	private void addNewLineIfHitObject(int startX, int startY, LaserReflectionPuzzle.Direction hitFromWhere)
	{
		LaserReflectionPuzzle.SwapElement mirror = this.objects[startX][startY];
		if (mirror != null && (this.puzzleLayout[startX][startY] & LaserReflectionPuzzle.GridMark.Frozen) == 0)
		{
			int nextX;
			int nextY;
			bool hitSomething = this.scanForNextObject(out nextX, out nextY, startX, startY, this.get90DegreeDirection(mirror, hitFromWhere));
			// If the reflected scan hits nothing, no segment is drawn and the beam ends at this
			// piece.
			if (hitSomething)
			{
				this.addNewLine(startX, startY, nextX, nextY);
				this.addNewLineIfHitObject(nextX, nextY, this.getOppositeDirection(this.get90DegreeDirection(mirror, hitFromWhere)));
			}
		}
		else if (this.puzzleLayout[startX][startY] == LaserReflectionPuzzle.GridMark.End)
		{
			this.isFinished = (this.end.direction == hitFromWhere);
		}
	}

	/// <summary>
	/// The name joins the two ints with no separator, so (1, 2) gives LaserLink 12; the object
	/// belongs to lines until deleteLines destroys it.
	/// </summary>
	private void addNewLine(int startX, int startY, int endX, int endY)
	{
		GameObject lineObject = new GameObject("LaserLink " + startX + startY, new Type[]
		{
			typeof(LineRenderer)
		});
		LineRenderer lineRenderer = lineObject.GetComponent<LineRenderer>();
		lineRenderer.positionCount = 2;
		lineRenderer.SetPosition(0, this.parent.TransformPoint(this.gridPositions[startX][startY]));
		lineRenderer.SetPosition(1, this.parent.TransformPoint(this.gridPositions[endX][endY]));
		lineRenderer.startWidth = 0.5f;
		lineRenderer.endWidth = 0.5f;
		lineRenderer.material = this.lineMaterial;
		this.lines.Add(new LaserReflectionPuzzle.ElementLine(startX, startY, endX, endY, lineObject));
	}

	/// <summary>
	/// Any value that is not a single direction maps to Up.
	/// </summary>
	private LaserReflectionPuzzle.Direction getOppositeDirection(LaserReflectionPuzzle.Direction dir)
	{
		if (dir == LaserReflectionPuzzle.Direction.Up)
		{
			return LaserReflectionPuzzle.Direction.Down;
		}
		if (dir == LaserReflectionPuzzle.Direction.Down)
		{
			return LaserReflectionPuzzle.Direction.Up;
		}
		if (dir == LaserReflectionPuzzle.Direction.Left)
		{
			return LaserReflectionPuzzle.Direction.Right;
		}
		if (dir == LaserReflectionPuzzle.Direction.Right)
		{
			return LaserReflectionPuzzle.Direction.Left;
		}
		return LaserReflectionPuzzle.Direction.Up;
	}

	/// <summary>
	/// A piece's direction holds two single-bit sides. Example: Up | Right (9) entered from Up
	/// gives 9 &amp; ~1 = 8, Right; entered from Left it stays 9, which scanForNextObject matches
	/// to no direction, so the beam stops there.
	/// </summary>
	private LaserReflectionPuzzle.Direction get90DegreeDirection(LaserReflectionPuzzle.SwapElement element, LaserReflectionPuzzle.Direction hitFromWhere)
	{
		LaserReflectionPuzzle.Direction direction = element.direction;
		direction &= ~hitFromWhere;
		return direction;
	}

	/// <summary>
	/// gridPositions are local to this transform; pieces' localPositions are set in it and beam
	/// points are converted out of it.
	/// </summary>
	private Transform parent;

	private Material lineMaterial;

	/// <summary>
	/// null marks an empty cell; moves and swaps rearrange references within this grid.
	/// </summary>
	private LaserReflectionPuzzle.SwapElement[][] objects;

	/// <summary>
	/// Segments in trace order, so the last one ends where the beam stops.
	/// </summary>
	private List<LaserReflectionPuzzle.ElementLine> lines;

	/// <summary>
	/// Saved and loaded, so a loaded value replaces this default interval.
	/// </summary>
	private float MAX_UNTIL_NEXT_FROZEN_REMOVE = 0.15f;

	private LaserReflectionPuzzle.GridMark[][] puzzleLayout;

	/// <summary>
	/// A tap goes to the cell whose area element at the same index is focused.
	/// </summary>
	private Element[][] areas;

	private Vector3[][] gridPositions;

	/// <summary>
	/// Hidden in array order during the melt; the first also supplies the melt sound.
	/// </summary>
	private Element[] frozenPieces;

	private LaserReflectionPuzzle.ShooterElement start;

	/// <summary>
	/// Its direction is the side the beam must enter the end cell from.
	/// </summary>
	private LaserReflectionPuzzle.ShooterElement end;

	private bool usable;

	private bool isFinished;

	private bool removeFrozen;

	private float timeUntilNextFrozenRemove;

	private int nextFrozenToRemove;

	/// <summary>
	/// -1 in currentX means nothing is selected.
	/// </summary>
	private int currentX = -1;

	private int currentY = -1;

	/// <summary>
	/// -1 in swapX means no swap is pending.
	/// </summary>
	private int swapX = -1;

	private int swapY = -1;

	/// <summary>
	/// Above zero, a swap is pending and taps and resetSelected are ignored.
	/// </summary>
	private float timeToSwap;

	/// <summary>
	/// Marks combine as bits; most checks test one bit, but the finish test needs a cell equal to
	/// End alone.
	/// </summary>
	[Flags]
	public enum GridMark
	{
		Wall = 1,
		Placable = 2,
		Empty = 4,
		Start = 8,
		End = 16,
		Frozen = 32
	}

	/// <summary>
	/// Each value is a single bit (Down is 2), so a piece's direction can hold two of them.
	/// </summary>
	public enum Direction
	{
		Up = 1,
		Down,
		Left = 4,
		Right = 8
	}

	/// <summary>
	/// save and load cover only the four coordinates, not the line object.
	/// </summary>
	public struct ElementLine
	{
		public ElementLine(int startX, int startY, int endX, int endY, GameObject line)
		{
			this.startX = startX;
			this.startY = startY;
			this.endX = endX;
			this.endY = endY;
			this.line = line;
		}

		public void load(BinaryReader reader)
		{
			this.startX = reader.ReadInt32();
			this.startY = reader.ReadInt32();
			this.endX = reader.ReadInt32();
			this.endY = reader.ReadInt32();
		}

		public void save(BinaryWriter writer)
		{
			writer.Write(this.startX);
			writer.Write(this.startY);
			writer.Write(this.endX);
			writer.Write(this.endY);
		}

		public int startX;

		public int startY;

		public int endX;

		public int endY;

		public GameObject line;
	}

	public struct ShooterElement
	{
		public ShooterElement(int x, int y, LaserReflectionPuzzle.Direction direction)
		{
			this.x = x;
			this.y = y;
			this.direction = direction;
		}

		public void load(BinaryReader reader)
		{
			this.x = reader.ReadInt32();
			this.y = reader.ReadInt32();
			this.direction = (LaserReflectionPuzzle.Direction)reader.ReadInt32();
		}

		public void save(BinaryWriter writer)
		{
			writer.Write(this.x);
			writer.Write(this.y);
			writer.Write((int)this.direction);
		}

		public int x;

		public int y;

		public LaserReflectionPuzzle.Direction direction;
	}

	/// <summary>
	/// The parameterless constructor lets load fill a new instance.
	/// </summary>
	public class SwapElement
	{
		public SwapElement()
		{
		}

		public SwapElement(Element element, LaserReflectionPuzzle.Direction direction)
		{
			this.direction = direction;
			this.element = element;
		}

		public void load(BinaryReader reader)
		{
			this.direction = (LaserReflectionPuzzle.Direction)reader.ReadInt32();
			this.element = CameraControls.readElement(reader);
		}

		public void save(BinaryWriter writer)
		{
			writer.Write((int)this.direction);
			CameraControls.writeElement(writer, this.element);
		}

		public LaserReflectionPuzzle.Direction direction;

		public Element element;
	}
}
