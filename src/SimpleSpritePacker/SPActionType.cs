/*
 * Kinds of sprite change, add or remove, serializable for Unity.
 */
namespace SimpleSpritePacker
{
	[System.Serializable]
	public enum SPActionType
	{
		Sprite_Add,
		Sprite_Remove
	}
}
