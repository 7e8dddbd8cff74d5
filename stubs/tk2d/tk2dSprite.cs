// Stand-in for 2D Toolkit's tk2dSprite (the outside sprite library, not here): a blank sprite,
// clear until a script colours it, with a sorting order and a sprite id. Ids are handed out by
// sprite name.
using System.Collections.Generic;
using UnityEngine;

public class tk2dSprite : Component
{
	static readonly List<string> spriteNames = new List<string> ();
	public Color color;
	public int spriteId = -1;

	public int SortingOrder { get; set; }

	public string spriteName => spriteId < 0 ? "blank" : spriteNames[spriteId];

	public int GetSpriteIdByName (string spriteName)
	{
		if (!spriteNames.Contains (spriteName))
			spriteNames.Add (spriteName);
		return spriteNames.IndexOf (spriteName);
	}

	public void SetSprite (int newSpriteId)
	{
		spriteId = newSpriteId;
	}
}
