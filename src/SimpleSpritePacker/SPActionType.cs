namespace SimpleSpritePacker
{
	[System.Serializable]
	public enum SPActionType
	{
		/// <summary>
		/// Names the packer actions to add or remove a sprite.
		/// </summary>
		Sprite_Add,
		Sprite_Remove
	}
}
