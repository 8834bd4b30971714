namespace GalroRo
{
	/// <summary>What a press on the picture does: nothing yet, draw a new rectangle, or act on
	/// the selected one.</summary>
	public enum MOUSE_MODE
	{
		MM_NONE = 0,
		MM_DRAWING,
		MM_OBJ_SELECTED
	}

	/// <summary>The handle being dragged; the codes are those CRectTracker.CursorCheck returns.</summary>
	public enum RESIZE_BORDER
	{
		RB_NONE = 0,
		RB_TOP = 1,
		RB_RIGHT = 2,
		RB_BOTTOM = 3,
		RB_LEFT = 4,
		RB_LEFTTOP = 5,
		RB_LEFTBOTTOM = 6,
		RB_RIGHTTOP = 7,
		RB_RIGHTBOTTOM = 8
	}
}
