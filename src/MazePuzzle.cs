/*
 * Runs a sliding-block maze on a grid of cell transforms: a shape moves between cells until a wall
 * stops it, and a direction button starts each slide. `process` turns a release on a focused, idle
 * button into a call to `moveUp`/`moveDown`/`moveLeft`/`moveRight`, which sets a direction or a
 * bump offset. Each Update event calls `updateShapePositions`, which animates the shape toward the
 * next cell, rotates it onto tilted cells, applies teleporters and stops it where `canShapeMove`
 * finds a wall. `save` and `load` write and read the same field order in a binary stream, and
 * `isSolved` reports when the shape rests on the end cell.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
public class MazePuzzle
{
	private const float shapeMoveSpeed = 31;

	private const float shapeRotationSpeed = 180;

	private const float shapeJitterSpeed = 10;

	private const float shapeJitterDistance = 0.75f;

	private const float shapeInvalidMoveOffset = 0.5f;

	private const float buttonAnimationSpeed = 2.5f;

	private const bool buttonAnimationOverride = false;

	/// <summary>
	/// Grid state of the moving piece: x is the column and y the row. A nonzero direction means a
	/// slide is under way, and a nonzero offset is a short bump that plays after a blocked move.
	/// </summary>
	private class Shape
	{
		public int x;

		public int y;

		public int moveDirectionX;

		public int moveDirectionY;

		/// <summary>
		/// World position of the slide without the bump, which `updateShapePositions` moves toward
		/// the next cell each frame.
		/// </summary>
		public Vector3 basePosition;

		/// <summary>
		/// Current bump displacement, which is added to basePosition when the transform is placed.
		/// </summary>
		public Vector3 tempOffset;

		/// <summary>
		/// Where tempOffset is heading. It resets to zero once reached, so the bump goes out and
		/// then comes back.
		/// </summary>
		public Vector3 targetTempOffset;

		public Transform transform;

		public Shape(Transform transform, int x, int y)
		{
			moveDirectionX = 0;
			moveDirectionY = 0;
			basePosition = transform.position;
			tempOffset = Vector3.zero;
			targetTempOffset = Vector3.zero;
			this.x = x;
			this.y = y;
			this.transform = transform;
		}

		public void load(BinaryReader reader)
		{
			x = reader.ReadInt32();
			y = reader.ReadInt32();
			moveDirectionX = reader.ReadInt32();
			moveDirectionY = reader.ReadInt32();
			basePosition = UnityUtils.readVector3(reader);
			tempOffset = UnityUtils.readVector3(reader);
			targetTempOffset = UnityUtils.readVector3(reader);
		}

		public void save(BinaryWriter writer)
		{
			writer.Write(x);
			writer.Write(y);
			writer.Write(moveDirectionX);
			writer.Write(moveDirectionY);
			UnityUtils.writeVector3(writer, basePosition);
			UnityUtils.writeVector3(writer, tempOffset);
			UnityUtils.writeVector3(writer, targetTempOffset);
		}

		/// <summary>
		/// Also true while a bump plays, so input and `isSolved` wait until the bump has returned
		/// to rest.
		/// </summary>
		public bool IsMoving()
		{
			return moveDirectionX != 0 || moveDirectionY != 0 || tempOffset != targetTempOffset;
		}
	}

	/// <summary>
	/// Indexed [row, column], that is [y, x], and its sizes set the wrap range for the next cell.
	/// </summary>
	private Transform[,] gridWorldSpaceTransforms;

	/// <summary>
	/// Each entry holds a source point at index 0 and a destination at index 1, as grid
	/// coordinates.
	/// </summary>
	private List<Vector2[]> teleporters;

	/// <summary>
	/// Indexed [y, x]: true blocks movement between column x and the column to its right.
	/// </summary>
	private bool[,] horizontalBlockers;

	/// <summary>
	/// Indexed [y, x]: true blocks movement between row y and the row below it.
	/// </summary>
	private bool[,] verticalBlockers;

	private Shape shape;

	private Element[] topButtons;

	private Element[] botButtons;

	private Element[] leftButtons;

	private Element[] rightButtons;

	private int endX;

	private int endY;

	private bool canWrapX;

	private bool canWrapY;

	/// <summary>
	/// Wraps each single button in a one-element array and delegates to the array constructor.
	/// </summary>
	public MazePuzzle(bool[,] horizontalBlockers, bool[,] verticalBlockers, Transform[,] gridTransforms, Element shape, Element topButton, Element botButton, Element leftButton, Element rightButton, int startX, int startY, int endX, int endY, bool canWrapX = false, bool canWrapY = false)
		: this(horizontalBlockers, verticalBlockers, gridTransforms, shape, new Element[1] { topButton }, new Element[1] { botButton }, new Element[1] { leftButton }, new Element[1] { rightButton }, startX, startY, endX, endY, canWrapX, canWrapY)
	{
	}

	public MazePuzzle(bool[,] horizontalBlockers, bool[,] verticalBlockers, Transform[,] gridTransforms, Element shape, Element[] topButtons, Element[] botButtons, Element[] leftButtons, Element[] rightButtons, int startX, int startY, int endX, int endY, bool canWrapX = false, bool canWrapY = false)
	{
		teleporters = new List<Vector2[]>();
		gridWorldSpaceTransforms = gridTransforms;
		this.horizontalBlockers = horizontalBlockers;
		this.verticalBlockers = verticalBlockers;
		this.topButtons = topButtons;
		this.botButtons = botButtons;
		this.leftButtons = leftButtons;
		this.rightButtons = rightButtons;
		// Takes the shape's starting world position from its transform's current position.
		this.shape = new Shape(shape.gameObject.transform, startX, startY);
		this.endX = endX;
		this.endY = endY;
		this.canWrapX = canWrapX;
		this.canWrapY = canWrapY;
	}

	/// <summary>
	/// Must read in the same order `save` writes. The blocker and button arrays must already exist
	/// with at least the saved sizes, because values are written into them in place.
	/// </summary>
	public void load(BinaryReader reader)
	{
		int horizontalRowCount = reader.ReadInt32();
		int horizontalColumnCount = reader.ReadInt32();
		// The saved sizes only tell whether data follows; the loop uses the existing array's
		// dimensions, so they must match what was saved.
		if (horizontalRowCount != -1 && horizontalColumnCount != -1)
		{
			for (int i = 0; i < horizontalBlockers.GetLength(0); i++)
			{
				for (int j = 0; j < horizontalBlockers.GetLength(1); j++)
				{
					horizontalBlockers[i, j] = reader.ReadBoolean();
				}
			}
		}
		int verticalRowCount = reader.ReadInt32();
		int verticalColumnCount = reader.ReadInt32();
		if (verticalRowCount != -1 && verticalColumnCount != -1)
		{
			for (int k = 0; k < verticalBlockers.GetLength(0); k++)
			{
				for (int l = 0; l < verticalBlockers.GetLength(1); l++)
				{
					verticalBlockers[k, l] = reader.ReadBoolean();
				}
			}
		}
		shape.load(reader);
		// A count of -1 leaves the existing buttons untouched. Otherwise the first count slots are
		// replaced.
		int topButtonCount = reader.ReadInt32();
		if (topButtonCount != -1)
		{
			for (int m = 0; m < topButtonCount; m++)
			{
				topButtons[m] = CameraControls.readElement(reader);
			}
		}
		int botButtonCount = reader.ReadInt32();
		if (botButtonCount != -1)
		{
			for (int n = 0; n < botButtonCount; n++)
			{
				botButtons[n] = CameraControls.readElement(reader);
			}
		}
		int leftButtonCount = reader.ReadInt32();
		if (leftButtonCount != -1)
		{
			for (int leftIndex = 0; leftIndex < leftButtonCount; leftIndex++)
			{
				leftButtons[leftIndex] = CameraControls.readElement(reader);
			}
		}
		int rightButtonCount = reader.ReadInt32();
		if (rightButtonCount != -1)
		{
			for (int rightIndex = 0; rightIndex < rightButtonCount; rightIndex++)
			{
				rightButtons[rightIndex] = CameraControls.readElement(reader);
			}
		}
		endX = reader.ReadInt32();
		endY = reader.ReadInt32();
		canWrapX = reader.ReadBoolean();
		canWrapY = reader.ReadBoolean();
		int teleporterCount = reader.ReadInt32();
		// A count of -1 stands for a null list and ends the stream here, since teleporters come
		// last.
		if (teleporterCount == -1)
		{
			teleporters = null;
			return;
		}
		teleporters = new List<Vector2[]>();
		for (int teleporterIndex = 0; teleporterIndex < teleporterCount; teleporterIndex++)
		{
			int pointCount = reader.ReadInt32();
			teleporters.Add(new Vector2[pointCount]);
			for (int pointIndex = 0; pointIndex < pointCount; pointIndex++)
			{
				teleporters[teleporterIndex][pointIndex] = new Vector2(reader.ReadSingle(), reader.ReadSingle());
			}
		}
	}

	/// <summary>
	/// Writes -1 in place of the sizes of any null array or list so `load` can tell it apart from
	/// an empty one.
	/// </summary>
	public void save(BinaryWriter writer)
	{
		if (horizontalBlockers == null)
		{
			writer.Write(-1);
			writer.Write(-1);
		}
		else
		{
			writer.Write(horizontalBlockers.GetLength(0));
			writer.Write(horizontalBlockers.GetLength(1));
			for (int i = 0; i < horizontalBlockers.GetLength(0); i++)
			{
				for (int j = 0; j < horizontalBlockers.GetLength(1); j++)
				{
					writer.Write(horizontalBlockers[i, j]);
				}
			}
		}
		if (verticalBlockers == null)
		{
			writer.Write(-1);
			writer.Write(-1);
		}
		else
		{
			writer.Write(verticalBlockers.GetLength(0));
			writer.Write(verticalBlockers.GetLength(1));
			for (int k = 0; k < verticalBlockers.GetLength(0); k++)
			{
				for (int l = 0; l < verticalBlockers.GetLength(1); l++)
				{
					writer.Write(verticalBlockers[k, l]);
				}
			}
		}
		shape.save(writer);
		if (topButtons == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(topButtons.Length);
			for (int m = 0; m < topButtons.Length; m++)
			{
				CameraControls.writeElement(writer, topButtons[m]);
			}
		}
		if (botButtons == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(botButtons.Length);
			for (int n = 0; n < botButtons.Length; n++)
			{
				CameraControls.writeElement(writer, botButtons[n]);
			}
		}
		if (leftButtons == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(leftButtons.Length);
			for (int leftIndex = 0; leftIndex < leftButtons.Length; leftIndex++)
			{
				CameraControls.writeElement(writer, leftButtons[leftIndex]);
			}
		}
		if (rightButtons == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(rightButtons.Length);
			for (int rightIndex = 0; rightIndex < rightButtons.Length; rightIndex++)
			{
				CameraControls.writeElement(writer, rightButtons[rightIndex]);
			}
		}
		writer.Write(endX);
		writer.Write(endY);
		writer.Write(canWrapX);
		writer.Write(canWrapY);
		if (teleporters == null)
		{
			writer.Write(-1);
			return;
		}
		writer.Write(teleporters.Count);
		for (int teleporterIndex = 0; teleporterIndex < teleporters.Count; teleporterIndex++)
		{
			writer.Write(teleporters[teleporterIndex].Length);
			for (int pointIndex = 0; pointIndex < teleporters[teleporterIndex].Length; pointIndex++)
			{
				writer.Write(teleporters[teleporterIndex][pointIndex].x);
				writer.Write(teleporters[teleporterIndex][pointIndex].y);
			}
		}
	}

	/// <summary>
	/// Adds a one-way jump. Coordinates are stored as floats and rounded when used, and only
	/// arrival on the source cell triggers it.
	/// </summary>
	public void RegisterTeleporter(int fromX, int fromY, int toX, int toY)
	{
		teleporters.Add(new Vector2[2]
		{
			new Vector2(fromX, fromY),
			new Vector2(toX, toY)
		});
	}

	/// <summary>
	/// Requires the shape to be fully at rest, so a slide that only passes through the end cell
	/// never counts.
	/// </summary>
	public bool isSolved()
	{
		if (shape.x == endX && shape.y == endY && !shape.IsMoving())
		{
			return true;
		}
		return false;
	}

	public void process(InteractionEventType type)
	{
		if (isSolved())
		{
			return;
		}
		// Moves only start on an Up event while the shape is idle. Buttons still playing their
		// animation are skipped, which keeps a repeated press from queuing a second move.
		if (type == InteractionEventType.Up && !shape.IsMoving())
		{
			foreach (Element topButton in topButtons)
			{
				if (!topButton.focused)
				{
					continue;
				}
				if (LevelBase.isAnimating(topButton))
				{
					continue;
				}
				moveUp();
				// Restarts the button's animation from zero at speed 2.5.
				topButton.current = 0f;
				LevelBase.unstamp(topButton);
				LevelBase.stampNow(topButton, 2.5f);
			}
			foreach (Element botButton in botButtons)
			{
				if (!botButton.focused)
				{
					continue;
				}
				if (LevelBase.isAnimating(botButton))
				{
					continue;
				}
				moveDown();
				botButton.current = 0f;
				LevelBase.unstamp(botButton);
				LevelBase.stampNow(botButton, 2.5f);
			}
			foreach (Element leftButton in leftButtons)
			{
				if (!leftButton.focused)
				{
					continue;
				}
				if (LevelBase.isAnimating(leftButton))
				{
					continue;
				}
				moveLeft();
				leftButton.current = 0f;
				LevelBase.unstamp(leftButton);
				LevelBase.stampNow(leftButton, 2.5f);
			}
			foreach (Element rightButton in rightButtons)
			{
				if (!rightButton.focused)
				{
					continue;
				}
				if (LevelBase.isAnimating(rightButton))
				{
					continue;
				}
				moveRight();
				rightButton.current = 0f;
				LevelBase.unstamp(rightButton);
				LevelBase.stampNow(rightButton, 2.5f);
			}
		}
		// The per-frame event moves the shape by the level's elapsed time.
		if (type == InteractionEventType.Update)
		{
			updateShapePositions(LevelTime.deltaTime);
		}
	}

	/// <summary>
	/// Up lowers the row index. If the way is blocked, the direction is cleared and a 0.75-unit
	/// bump along the shape's own up axis shows the failed move.
	/// </summary>
	private void moveUp()
	{
		shape.moveDirectionY = -1;
		if (!canShapeMove())
		{
			shape.moveDirectionY = 0;
			shape.targetTempOffset = 0.75f * shape.transform.up;
		}
	}

	private void moveDown()
	{
		shape.moveDirectionY = 1;
		if (!canShapeMove())
		{
			shape.moveDirectionY = 0;
			shape.targetTempOffset = 0.75f * -shape.transform.up;
		}
	}

	private void moveLeft()
	{
		shape.moveDirectionX = -1;
		if (!canShapeMove())
		{
			shape.moveDirectionX = 0;
			shape.targetTempOffset = 0.75f * -shape.transform.right;
		}
	}

	private void moveRight()
	{
		shape.moveDirectionX = 1;
		if (!canShapeMove())
		{
			shape.moveDirectionX = 0;
			shape.targetTempOffset = 0.75f * shape.transform.right;
		}
	}

	/// <summary>
	/// The default of infinity lets each MoveTowards and RotateTowards call reach its target in one
	/// call.
	/// </summary>
	private void updateShapePositions(float deltaTime = float.PositiveInfinity)
	{
		if (shape.IsMoving())
		{
			// The next cell wraps around the grid edges. With no direction set, this is the
			// shape's own cell.
			int nextRow = Repeat(shape.y + shape.moveDirectionY, gridWorldSpaceTransforms.GetLength(0));
			int nextColumn = Repeat(shape.x + shape.moveDirectionX, gridWorldSpaceTransforms.GetLength(1));
			Transform nextCell = gridWorldSpaceTransforms[nextRow, nextColumn];
			// A dot product below 0.99 means the next cell faces a different way (more than about
			// 8 degrees). The shape first slides onto that cell's plane at 31 units per second,
			// then turns toward its rotation at 180 degrees per second.
			if (Vector3.Dot(nextCell.forward, shape.transform.forward) < 0.99)
			{
				Vector3 offset = shape.basePosition - nextCell.position;
				// This is basePosition projected onto the plane through the next cell with normal
				// nextCell.forward.
				Vector3 projected = nextCell.position + offset - Vector3.Project(offset, nextCell.forward);
				shape.basePosition = Vector3.MoveTowards(shape.basePosition, projected, deltaTime * 31f);
				// Rotation only starts once the shape lies on the new plane; the else branch takes
				// over when the facings agree.
				if (Vector3.Distance(shape.basePosition, projected) < 0.01f)
				{
					shape.basePosition = projected;
					shape.transform.rotation = Quaternion.RotateTowards(shape.transform.rotation, nextCell.rotation, deltaTime * 180f);
				}
			}
			else
			{
				// Snapping the rotation here removes the remaining difference of less than 0.99 in
				// the dot product.
				shape.transform.rotation = nextCell.rotation;
				shape.basePosition = Vector3.MoveTowards(shape.basePosition, nextCell.position, deltaTime * 31f);
				if (Vector3.Distance(shape.basePosition, nextCell.position) < 0.01f)
				{
					shape.x = nextColumn;
					shape.y = nextRow;
					if (shape.x == endX && shape.y == endY)
					{
						shape.moveDirectionX = 0;
						shape.moveDirectionY = 0;
						return;
					}
					// The first teleporter whose source matches moves the shape instantly, both
					// its coordinates and its world position, to the destination.
					foreach (Vector2[] teleporter in teleporters)
					{
						if (shape.x == teleporter[0].x && shape.y == teleporter[0].y)
						{
							shape.x = Mathf.RoundToInt(teleporter[1].x);
							shape.y = Mathf.RoundToInt(teleporter[1].y);
							shape.basePosition = gridWorldSpaceTransforms[shape.y, shape.x].position;
							break;
						}
					}
					// The slide goes on in the same direction until `canShapeMove` fails. The
					// shape then snaps to the cell centre and stops.
					if (!canShapeMove())
					{
						shape.basePosition = gridWorldSpaceTransforms[shape.y, shape.x].position;
						shape.moveDirectionX = 0;
						shape.moveDirectionY = 0;
					}
				}
			}
		}
		// The bump moves 10 units per second, so a 0.75-unit bump takes 0.075 s out and 0.075 s
		// back.
		if (shape.targetTempOffset != Vector3.zero || shape.tempOffset != Vector3.zero)
		{
			shape.tempOffset = Vector3.MoveTowards(shape.tempOffset, shape.targetTempOffset, 10f * deltaTime);
			if (shape.tempOffset == shape.targetTempOffset)
			{
				shape.targetTempOffset = Vector3.zero;
			}
		}
		// Only this line places the transform, combining the slide position with the bump.
		shape.transform.position = shape.basePosition + shape.tempOffset;
	}

	/// <summary>
	/// Wraps an index into the range [0, length), e.g. Repeat(-1, 5) = 5 + (-1 % 5) = 4 and Repeat(5,
	/// 5) = 0. length must be nonzero.
	/// </summary>
	private int Repeat(int index, int length)
	{
		if (index >= 0)
		{
			return index % length;
		}
		return length + index % length;
	}

	/// <summary>
	/// Returns true only if a set direction has an open side. With both directions zero, every
	/// clause holds and the result is false. Without wrapping, moving left from x = 0 or up from y
	/// = 0 is blocked at the edge. With wrapping, moving left from x = 0 in a 4-column blocker
	/// array checks horizontalBlockers[y, 3], the wall between the last column and the first.
	/// </summary>
	private bool canShapeMove()
	{
		if ((shape.moveDirectionX != 1 || (!canWrapX && shape.x >= horizontalBlockers.GetLength(1)) || horizontalBlockers[shape.y, shape.x]) && (shape.moveDirectionX != -1 || (!canWrapX && shape.x <= 0) || horizontalBlockers[shape.y, Repeat(shape.x - 1, horizontalBlockers.GetLength(1))]) && (shape.moveDirectionY != 1 || (!canWrapY && shape.y >= verticalBlockers.GetLength(0)) || verticalBlockers[shape.y, shape.x]) && (shape.moveDirectionY != -1 || ((!canWrapY && shape.y <= 0) || verticalBlockers[Repeat(shape.y - 1, verticalBlockers.GetLength(0)), shape.x])))
		{
			return false;
		}
		return true;
	}
}
