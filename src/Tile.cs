using UnityEngine;
using System.Collections.Generic;

public class Tile : MonoBehaviour
{
	// Centre x of each column and y of each row (row 0 at the top), by letter count: the middle of
	// the rectangles that WordGame.TileCloseToPoint maps to gridTiles[column][row].
	static Dictionary<int, float[][]> centres = new Dictionary<int, float[][]>
	{
		{ 4, new[] { new[] { -3.1f, 2.75f }, new[] { 8.4f, 2.6f } } },
		{ 9, new[] { new[] { -4.07f, 0.05f, 4.15f }, new[] { 9.45f, 5.3f, 1.05f } } },
		{ 16, new[] { new[] { -4.45f, -1.4f, 1.7f, 4.85f }, new[] { 10.05f, 6.9f, 3.8f, 0.65f } } },
		{ 25, new[] { new[] { -5f, -2.55f, -0.1f, 2.35f, 4.85f }, new[] { 10.28f, 7.82f, 5.22f, 2.84f, 0.35f } } },
		{ 42, new[] { new[] { -6.2f, -3.6f, -1.3f, 0.95f, 3.4f, 5.8f }, new[] { 8.15f, 5.83f, 3.35f, 1f, -1.35f, -3.75f, -6.23f } } }
	};

	public char TypeChar;
	public char TypeCharEN;
	public int row;
	public int column;
	// Used by a found word: it is hidden and cannot be picked again.
	public bool isSelec;
	// Part of the drag in progress.
	public bool selected;

	public void Select(bool select)
	{
		selected = select;
	}

	public void SetTileData(char c)
	{
		TypeChar = c;
		TypeCharEN = c;
	}

	// Grid.BuildSuffledIndexes sets Grid.rownum to the letter count before it makes the tiles.
	public void SetTilePosition(Grid grid, int col, int row)
	{
		column = col;
		this.row = row;
		float[][] c = centres[Grid.rownum];
		transform.position = new Vector3(c[0][col], c[1][row], 0);
	}
}
