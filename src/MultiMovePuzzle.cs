using System.Collections.Generic;
using UnityEngine;

public class MultiMovePuzzle
{
	/// <summary>
	/// A movable piece that sits on one grid cell, with column x and row y, plus the state needed
	/// to animate it toward that cell.
	/// </summary>
	private class Shape
	{
		public int x;

		public int y;

		/// <summary>
		/// Offset added to the cell's world position while animating; when not zero, it is a
		/// half-cell nudge toward a direction the shape could not move.
		/// </summary>
		public Vector3 tempPos;

		/// <summary>
		/// Set once the shape has moved during the current move command, so the repeated passes in
		/// moveUp and moveLeft move it at most once.
		/// </summary>
		public bool wasMoved;

		/// <summary>
		/// True until the shape has reached its cell with no offset; isSolved waits for this to be
		/// false.
		/// </summary>
		public bool isMoving;

		public Transform transform;

		public Shape(Transform transform, int x, int y)
		{
			tempPos = Vector3.zero;
			wasMoved = false;
			isMoving = false;
			this.x = x;
			this.y = y;
			this.transform = transform;
		}

		/// <summary>
		/// Reads fields in exactly the order save writes them; the transform is not stored and
		/// keeps its current reference.
		/// </summary>
		public void load(System.IO.BinaryReader reader)
		{
			x = reader.ReadInt32();
			y = reader.ReadInt32();
			tempPos = UnityUtils.readVector3(reader);
			wasMoved = reader.ReadBoolean();
			isMoving = reader.ReadBoolean();
		}

		public void save(System.IO.BinaryWriter writer)
		{
			writer.Write(x);
			writer.Write(y);
			UnityUtils.writeVector3(writer, tempPos);
			writer.Write(wasMoved);
			writer.Write(isMoving);
		}
	}

	public enum GridMark
	{
		Empty,
		Wall,
		Dot
	}

	private int width;

	private int height;

	private GridMark[,] grid;

	private Vector3[,] gridWorldSpacePositions;

	private List<Shape> shapes;

	private Element buttonUp;

	private Element buttonDown;

	private Element buttonLeft;

	private Element buttonRight;

	private const bool buttonAnimationOverride = false;

	private const float shapeMoveSpeed = 10f;

	private const float shapeInvalidMoveOffset = 0.5f;

	private const float buttonAnimationSpeed = 2f;

	public MultiMovePuzzle(GridMark[,] initialGrid, Vector3[,] gridPositions, Element buttonUp, Element buttonDown, Element buttonLeft, Element buttonRight)
	{
		shapes = new List<Shape>();
		// The grid is indexed [row, column], so width is dimension 1 and height is dimension 0;
		// the array is kept by reference, not copied.
		width = initialGrid.GetLength(1);
		height = initialGrid.GetLength(0);
		grid = initialGrid;
		gridWorldSpacePositions = gridPositions;
		this.buttonUp = buttonUp;
		this.buttonDown = buttonDown;
		this.buttonLeft = buttonLeft;
		this.buttonRight = buttonRight;
	}

	public void load(System.IO.BinaryReader reader)
	{
		width = reader.ReadInt32();
		height = reader.ReadInt32();
		// A pair of -1 values means save found a null array and wrote no cells.
		int savedRows = reader.ReadInt32();
		int savedColumns = reader.ReadInt32();
		if (savedRows != -1 && savedColumns != -1)
		{
			for (int i = 0; i < grid.GetLength(0); i++)
			{
				for (int j = 0; j < grid.GetLength(1); j++)
				{
					grid[i, j] = (GridMark)reader.ReadInt32();
				}
			}
		}
		savedRows = reader.ReadInt32();
		savedColumns = reader.ReadInt32();
		if (savedRows != -1 && savedColumns != -1)
		{
			for (int k = 0; k < gridWorldSpacePositions.GetLength(0); k++)
			{
				for (int l = 0; l < gridWorldSpacePositions.GetLength(1); l++)
				{
					gridWorldSpacePositions[k, l] = UnityUtils.readVector3(reader);
				}
			}
		}
		// Saved shapes overwrite already registered shapes by index, so registerShape must have
		// been called for at least shapeCount shapes, in the same order as before saving.
		int shapeCount = reader.ReadInt32();
		for (int m = 0; m < shapeCount; m++)
		{
			shapes[m].load(reader);
		}
		buttonUp = CameraControls.readElement(reader);
		buttonDown = CameraControls.readElement(reader);
		buttonLeft = CameraControls.readElement(reader);
		buttonRight = CameraControls.readElement(reader);
	}

	public void save(System.IO.BinaryWriter writer)
	{
		writer.Write(width);
		writer.Write(height);
		// Layout: width, height, grid size and cells row by row, position size and vectors, shape
		// count and shapes, then the four buttons.
		if (grid == null)
		{
			writer.Write(-1);
			writer.Write(-1);
		}
		else
		{
			writer.Write(grid.GetLength(0));
			writer.Write(grid.GetLength(1));
			for (int i = 0; i < grid.GetLength(0); i++)
			{
				for (int j = 0; j < grid.GetLength(1); j++)
				{
					writer.Write((int)grid[i, j]);
				}
			}
		}
		if (gridWorldSpacePositions == null)
		{
			writer.Write(-1);
			writer.Write(-1);
		}
		else
		{
			writer.Write(gridWorldSpacePositions.GetLength(0));
			writer.Write(gridWorldSpacePositions.GetLength(1));
			for (int k = 0; k < gridWorldSpacePositions.GetLength(0); k++)
			{
				for (int l = 0; l < gridWorldSpacePositions.GetLength(1); l++)
				{
					UnityUtils.writeVector3(writer, gridWorldSpacePositions[k, l]);
				}
			}
		}
		writer.Write(shapes.Count);
		for (int m = 0; m < shapes.Count; m++)
		{
			shapes[m].save(writer);
		}
		CameraControls.writeElement(writer, buttonUp);
		CameraControls.writeElement(writer, buttonDown);
		CameraControls.writeElement(writer, buttonLeft);
		CameraControls.writeElement(writer, buttonRight);
	}

	public void registerShape(Transform shapeTransform, int x, int y)
	{
		shapes.Add(new Shape(shapeTransform, x, y));
	}

	public void process(InteractionEventType type)
	{
		if (isSolved())
		{
			return;
		}
		// Moves are taken only when no button is still animating, so one command finishes its
		// button animation before the next is accepted.
		if (type == InteractionEventType.Up && !LevelBase.isAnimating(buttonUp) && !LevelBase.isAnimating(buttonDown) && !LevelBase.isAnimating(buttonLeft) && !LevelBase.isAnimating(buttonRight))
		{
			if (buttonUp.focused)
			{
				moveUp();
				buttonUp.current = 0f;
				LevelBase.unstamp(buttonUp);
				LevelBase.stampNow(buttonUp, 2f, 0f, false);
			}
			if (buttonDown.focused)
			{
				moveDown();
				buttonDown.current = 0f;
				LevelBase.unstamp(buttonDown);
				LevelBase.stampNow(buttonDown, 2f, 0f, false);
			}
			if (buttonLeft.focused)
			{
				moveLeft();
				buttonLeft.current = 0f;
				LevelBase.unstamp(buttonLeft);
				LevelBase.stampNow(buttonLeft, 2f, 0f, false);
			}
			if (buttonRight.focused)
			{
				moveRight();
				buttonRight.current = 0f;
				LevelBase.unstamp(buttonRight);
				LevelBase.stampNow(buttonRight, 2f, 0f, false);
			}
		}
		// Once solved, the early return also stops position updates; this is harmless because
		// isSolved needs every shape to be stopped.
		if (type == InteractionEventType.Update)
		{
			updateShapePositions(LevelTime.deltaTime);
		}
	}

	public bool isSolved()
	{
		foreach (Shape shape in shapes)
		{
			if (shape.isMoving || grid[shape.y, shape.x] != GridMark.Dot)
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Moving up lowers the row index. Passes repeat until one moves nothing, so shapes blocked
	/// only by other shapes can follow them: with shapes at rows 1 and 2 of one column and row 2
	/// listed first, pass one nudges it and moves the other to row 0, and pass two moves it to row
	/// 1.
	/// </summary>
	private void moveUp(int numberOfMoves = 1)
	{
		foreach (Shape shape in shapes)
		{
			shape.wasMoved = false;
		}
		bool movedAny = true;
		while (movedAny)
		{
			movedAny = false;
			foreach (Shape shape in shapes)
			{
				if (shape.wasMoved)
				{
					continue;
				}
				if (canMoveTo(shape, shape.x, shape.y - numberOfMoves))
				{
					shape.y -= numberOfMoves;
					shape.tempPos = Vector3.zero;
					shape.isMoving = true;
					shape.wasMoved = true;
					movedAny = true;
				}
				else
				{
					// The nudge direction follows the sign of numberOfMoves, so moveDown with -1
					// nudges along -up.
					shape.tempPos = shape.transform.up * 0.5f * numberOfMoves;
				}
			}
		}
	}

	/// <summary>
	/// Passing a negative count reuses moveUp with the row step and the nudge reversed.
	/// </summary>
	private void moveDown(int numberOfMoves = 1)
	{
		moveUp(-numberOfMoves);
	}

	private void moveLeft(int numberOfMoves = 1)
	{
		foreach (Shape shape in shapes)
		{
			shape.wasMoved = false;
		}
		bool movedAny = true;
		while (movedAny)
		{
			movedAny = false;
			foreach (Shape shape in shapes)
			{
				if (shape.wasMoved)
				{
					continue;
				}
				if (canMoveTo(shape, shape.x - numberOfMoves, shape.y))
				{
					shape.x -= numberOfMoves;
					shape.tempPos = Vector3.zero;
					shape.isMoving = true;
					shape.wasMoved = true;
					movedAny = true;
				}
				else
				{
					shape.tempPos = shape.transform.right * 0.5f * numberOfMoves;
				}
			}
		}
	}

	private void moveRight(int numberOfMoves = 1)
	{
		moveLeft(-numberOfMoves);
	}

	private void updateShapePositions(float deltaTime = float.PositiveInfinity)
	{
		foreach (Shape shape in shapes)
		{
			// Every shape is marked moving each frame and cleared only below, once it sits on its
			// cell with no offset.
			shape.isMoving = true;
			Vector3 cellPosition = gridWorldSpacePositions[shape.y, shape.x];
			// Moves at most 10 world units per second; the default of infinity snaps the shape
			// straight to its target.
			shape.transform.position = Vector3.MoveTowards(shape.transform.position, cellPosition + shape.tempPos, deltaTime * 10f);
			if (Vector3.Distance(shape.transform.position, cellPosition + shape.tempPos) < 0.01f)
			{
				if (shape.tempPos == Vector3.zero)
				{
					shape.isMoving = false;
				}
				else
				{
					// The nudge target has been reached, so clearing the offset sends the shape
					// back to its cell on later frames.
					shape.tempPos = Vector3.zero;
				}
			}
		}
	}

	private bool canMoveTo(Shape movingShape, int x, int y)
	{
		// Cells outside the grid block the move. Inside it, only Empty (value 0) and Dot can be
		// entered, so Wall blocks.
		if (x < 0 || y < 0 || x >= width || y >= height || (grid[y, x] != 0 && grid[y, x] != GridMark.Dot))
		{
			return false;
		}
		// Any other shape on the target cell blocks the move, including a shape that has not yet
		// moved in this pass; a later pass may then free the cell.
		foreach (Shape shape in shapes)
		{
			if (!(shape == movingShape) && shape.x == x && shape.y == y)
			{
				return false;
			}
		}
		return true;
	}
}
