/*
 * Lets the user draw, select, move, resize and delete rectangles over a PictureBox, and exposes
 * the finished rectangles to callers. The rectangles live in a doubly linked list of Node objects,
 * oldest at ListHead and newest at ListTail. DrawingImage holds the base picture plus every stored
 * rectangle, and TrackerImage is a clone of it with the live drag preview and the selection
 * handles added. The mouse handlers switch between drawing, selected and idle modes, and
 * CRectTracker hit-tests and draws the eight resize handles. Both bitmaps are painted straight
 * onto the control, so the Paint handler rebuilds the picture each time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalroRo
{
	public class cTorlalioTracker
	{
		/// <summary>
		/// One entry of the rectangle list; rc is changed in place while the rectangle is moved or
		/// resized.
		/// </summary>
		private class Node
		{
			public Rectangle rc;
			public Node next;
			public Node prev;

			public Node(Rectangle rect)
			{
				rc = rect;
				next = prev = null;
			}
		}

		/// <summary>
		/// Works out, draws and hit-tests the eight 8×8 handle squares around a rectangle; a fresh
		/// instance is made each time one is needed.
		/// </summary>
		private class CRectTracker
		{
			private Rectangle m_TopLeft;
			private Rectangle m_TopCenter;
			private Rectangle m_TopRight;
			private Rectangle m_CenterLeft;
			private Rectangle m_CenterRight;
			private Rectangle m_BottomLeft;
			private Rectangle m_BottomCenter;
			private Rectangle m_BottomRight;
			private int m_nOffset = 8;

			public CRectTracker()
			{
			}

			public void DrawSelectionGhostRect(Rectangle rc, Bitmap bm)
			{
				Graphics g = Graphics.FromImage(bm);
				ControlPaint.DrawFocusRectangle(g, rc, Color.Red, Color.Yellow);
				g.Dispose();
			}

			/// <summary>
			/// Places each handle just outside the rectangle, touching its edge, with the middle
			/// handles centred on the edge. Example: rc (100,50,40,20) gives TopLeft at (92,42),
			/// TopCenter at (116,42), TopRight at (140,42), CenterLeft at (92,56) and BottomRight
			/// at (140,70).
			/// </summary>
			public void InitTrackerRects(Rectangle rc)
			{
				Size size = new Size(m_nOffset, m_nOffset);

				m_TopLeft = new Rectangle(new Point(rc.X-m_nOffset, rc.Y-m_nOffset), size);
				m_TopCenter = new Rectangle(new Point(rc.X+rc.Width/2-m_nOffset/2, rc.Y-m_nOffset), size);
				m_TopRight = new Rectangle(new Point(rc.X+rc.Width, rc.Y-m_nOffset), size);
				m_CenterLeft = new Rectangle(new Point(rc.X-m_nOffset, rc.Y+rc.Height/2-m_nOffset/2), size);
				m_CenterRight = new Rectangle(new Point(rc.X+rc.Width, rc.Y+rc.Height/2-m_nOffset/2), size);
				m_BottomLeft = new Rectangle(new Point(rc.X-m_nOffset, rc.Y+rc.Height), size);
				m_BottomCenter = new Rectangle(new Point(rc.X+rc.Width/2 -m_nOffset/2, rc.Y+rc.Height), size);
				m_BottomRight = new  Rectangle(new Point(rc.X+rc.Width, rc.Y+rc.Height), size);
			}

			public void DrawSelectionTrackers(Rectangle rc, Bitmap bm)
			{
				Brush brSolid = new SolidBrush(Color.Yellow);
				Pen pn = new Pen(Color.Yellow, 2);
				InitTrackerRects(rc);
				Graphics g = Graphics.FromImage(bm);
				g.DrawRectangle(pn, m_TopLeft);
				g.DrawRectangle(pn, m_TopCenter);
				g.DrawRectangle(pn, m_TopRight);
				g.DrawRectangle(pn, m_CenterLeft);
				g.DrawRectangle(pn, m_CenterRight);
				g.DrawRectangle(pn, m_BottomLeft);
				g.DrawRectangle(pn, m_BottomCenter);
				g.DrawRectangle(pn, m_BottomRight);
				brSolid.Dispose();
				g.Dispose();
			}

			/// <summary>
			/// The interior is tested first and returns Hand without writing enResult, so the
			/// caller's value stays as it was. If handles overlap on a tiny rectangle, the first
			/// test that matches wins: with width 0, TopCenter spans X-4..X+4 and is chosen over
			/// TopLeft and TopRight.
			/// </summary>
			public Cursor CursorCheck(Rectangle rc, Point pt, ref int enResult)
			{
				if (rc.Contains(pt))
					return Cursors.Hand;
				InitTrackerRects(rc);
				if (m_TopCenter.Contains(pt))
				{
					enResult = 1;
					return Cursors.SizeNS;
				}
				if (m_CenterRight.Contains(pt))
				{
					enResult = 2;
					return Cursors.SizeWE;
				}
				if (m_BottomCenter.Contains(pt))
				{
					enResult = 3;
					return Cursors.SizeNS;
				}
				if (m_CenterLeft.Contains(pt))
				{
					enResult = 4;
					return Cursors.SizeWE;
				}
				if (m_TopLeft.Contains(pt))
				{
					enResult = 5;
					return Cursors.SizeNWSE;
				}
				if (m_BottomLeft.Contains(pt))
				{
					enResult = 6;
					return Cursors.SizeNESW;
				}
				if (m_TopRight.Contains(pt))
				{
					enResult = 7;
					return Cursors.SizeNESW;
				}
				if (m_BottomRight.Contains(pt))
				{
					enResult = 8;
					return Cursors.SizeNWSE;
				}
				return Cursors.Default;
			}
		}

		private bool bMouseDown; // moving
		private MOUSE_MODE m_enMM;
		private RESIZE_BORDER m_enRBorder;

		/// <summary>
		/// Last pointer position seen by MouseMove.
		/// </summary>
		private int MouseX;
		private int MouseY;

		private Node ListHead;
		private Node ListTail;
		private Node SelectedNode;

		private Rectangle DrawingRect; // draw
		/// <summary>
		/// Copy of the selected rectangle taken on MouseDown and at each corner flip; corner
		/// resizing uses it as the fixed anchor.
		/// </summary>
		private Rectangle RefRect;
		private Image TrackerImage;
		private Image DrawingImage;

		/// <summary>
		/// Set once a move or resize has changed the selection, so MouseUp rebuilds DrawingImage
		/// with the new geometry.
		/// </summary>
		private bool bShouldRePaint;
		private bool _AddContextMenu = true;
		public MenuItem miDeleteTracker;
		public ContextMenu cmnuPB;

		PictureBox pbScreenshots;

		public bool AddContextMenu
		{
			get {return _AddContextMenu;}
			// Returning early when the value is unchanged stops HandleMenu from adding a second
			// menu item or removing one twice.
			set
			{
				if (_AddContextMenu == value)
					return;
				_AddContextMenu = value;
				HandleMenu();
			}
		}

		public MOUSE_MODE MouseMode
		{
			get{return m_enMM;}
			set{m_enMM = value;}
		}

		/// <summary>
		/// When enabled, builds its own menu if the control has none, or else adds a separator and
		/// the delete item to the control's existing menu. When disabled, it disposes its own menu,
		/// or removes the item and the separator just before it from the shared menu.
		/// </summary>
		private void HandleMenu() 
		{
			if (_AddContextMenu)
			{
				miDeleteTracker = new MenuItem(MultiLang.ml.ml_string(108,"Delete Selection"));
				if (pbScreenshots.ContextMenu == null)
				{
					cmnuPB = new ContextMenu();
					cmnuPB.MenuItems.Add(miDeleteTracker);
					cmnuPB.Popup += new EventHandler(cmnuPB_Popup);
					miDeleteTracker.Click += new EventHandler(this.miDeleteTracker_Click);
					pbScreenshots.ContextMenu = cmnuPB;
				}
				else
				{
					pbScreenshots.ContextMenu.MenuItems.Add("-");
					pbScreenshots.ContextMenu.MenuItems.Add(miDeleteTracker);
					pbScreenshots.ContextMenu.Popup += new EventHandler(cmnuPB_Popup);
					miDeleteTracker.Click += new EventHandler(this.miDeleteTracker_Click);
				}
			}
			else
			{
				if (cmnuPB != null)
				{
					cmnuPB.Dispose();
					cmnuPB = null;
					pbScreenshots.ContextMenu = null;
				}
				else
				{
					int iPos = pbScreenshots.ContextMenu.MenuItems.IndexOf(miDeleteTracker);
					if (iPos>1)
					{
						pbScreenshots.ContextMenu.MenuItems.RemoveAt(iPos);
						// The item goes first so that iPos-1 still points at the separator.
						// Example: items A, B, "-", delete: index 3 is removed, then index 2.
						pbScreenshots.ContextMenu.MenuItems.RemoveAt(iPos-1);
					}
				}
			}
		}

		/// <summary>
		/// Starts in drawing mode with a cross cursor, so the first drag creates a rectangle. The
		/// context menu is attached at once because _AddContextMenu starts true.
		/// </summary>
		public cTorlalioTracker(System.Windows.Forms.PictureBox ctl)
		{
			pbScreenshots = ctl;
			pbScreenshots.MouseDown += new MouseEventHandler(this.pbScreenshots_MouseDown);
			pbScreenshots.MouseMove += new MouseEventHandler(this.pbScreenshots_MouseMove);
			pbScreenshots.MouseUp += new MouseEventHandler(this.pbScreenshots_MouseUp);
			pbScreenshots.Paint += new PaintEventHandler(this.pbScreenshots_Paint);

			if (DrawingImage == null)
			{
				// The bitmap matches the client area; the picture's image is drawn at 0,0 without
				// scaling, and the back colour fills the area if there is no image.
				DrawingImage = new Bitmap(pbScreenshots.ClientRectangle.Width, pbScreenshots.ClientRectangle.Height);
				Graphics g = Graphics.FromImage(DrawingImage);
				if (pbScreenshots.Image !=null)
					g.DrawImage(pbScreenshots.Image, 0, 0);
				else
					g.FillRectangle(new SolidBrush(pbScreenshots.BackColor), pbScreenshots.ClientRectangle);
				g.Dispose();

				HandleMenu();

				m_enMM = MOUSE_MODE.MM_NONE;
				m_enRBorder = RESIZE_BORDER.RB_NONE;
				m_enMM = MOUSE_MODE.MM_DRAWING;
				pbScreenshots.Cursor = Cursors.Cross;
			}
		}

		/// <summary>
		/// Paints onto the control surface, scaled to the client rectangle. Nothing is kept, so the
		/// next Paint event replaces it.
		/// </summary>
		private void DrawImgOnPic(Image i)
		{
			Graphics g = pbScreenshots.CreateGraphics();
			g.DrawImage(i, pbScreenshots.ClientRectangle);
			g.Dispose();
		}

		/// <summary>
		/// Rebuilds the composite from scratch each call: base image or back colour, then every
		/// rectangle from head to tail as a 2-pixel dashed red outline, and shows the result.
		/// </summary>
		private void RePaintPic()
		{
			if (DrawingImage != null)
				DrawingImage.Dispose();
			DrawingImage = new Bitmap(pbScreenshots.ClientRectangle.Width, pbScreenshots.ClientRectangle.Height);
			
			Graphics g2 = Graphics.FromImage(DrawingImage);
			Pen pn = new Pen(Color.Red, 2);
			pn.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			if (pbScreenshots.Image !=null)
				g2.DrawImage(pbScreenshots.Image, 0, 0);
			else
				g2.FillRectangle(new SolidBrush(pbScreenshots.BackColor), pbScreenshots.ClientRectangle);

			Node temp = ListHead;
			while (temp != null)
			{
				g2.DrawRectangle(pn, temp.rc);
				temp = temp.next;
			}
			DrawImgOnPic(DrawingImage);
			pn.Dispose();
			g2.Dispose();
		}

		private void pbScreenshots_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RePaintPic();
		}

		/// <summary>
		/// Drag anchor: the fixed corner while drawing, and the last pointer position while moving.
		/// </summary>
		private Point ptStart = new Point(0, 0);

		/// <summary>
		/// Searches from the tail, so where rectangles overlap the newest one under the point is
		/// selected. The result is passed back through SelectedNode.
		/// </summary>
		private bool FindSelectedRect(Point pt, Node n)
		{
			Node temp = ListTail;
			while (temp != null)
			{
				if (temp.rc.Contains(pt))
				{
					n = SelectedNode = temp;
					return true;
				}
				temp = temp.prev;
			}
			return false;
		}
		/// <summary>
		/// With the button down, the branches are tried in order: drawing a new rectangle, resizing
		/// through the border chosen while hovering, then moving. With the button up, only the
		/// cursor and border are updated.
		/// </summary>
		private void pbScreenshots_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			MouseX = e.X; MouseY = e.Y;
			if (bMouseDown)
			{
				if (m_enMM == MOUSE_MODE.MM_DRAWING)
				{
					// TrackerImage is the clone made on MouseDown or by the previous move.
					TrackerImage.Dispose();
					TrackerImage = (Bitmap)DrawingImage.Clone();
					Graphics gImg = Graphics.FromImage(TrackerImage);

					Pen pn = new Pen(Color.Red, 4);
					pn.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
					// Dragging up or left puts the pointer at the top or left corner, so the size
					// stays positive.
					DrawingRect = Rectangle.FromLTRB(Math.Min(ptStart.X, e.X), Math.Min(ptStart.Y, e.Y), Math.Max(ptStart.X, e.X), Math.Max(ptStart.Y, e.Y));
					gImg.DrawRectangle(pn, DrawingRect);

					DrawImgOnPic(TrackerImage);
					pn.Dispose();
					gImg.Dispose();
					return;
				}
				if (m_enRBorder != RESIZE_BORDER.RB_NONE)
				{
					TrackerImage.Dispose();
                    TrackerImage = (Bitmap)DrawingImage.Clone();
                    Graphics gImg = Graphics.FromImage(TrackerImage);
                    switch (m_enRBorder)
					{
						// While the top edge is dragged, the bottom stays fixed. Height is
						// computed before Y changes because it uses the old Y. Example: Y=50,
						// Height=40 and pointer Y=30 give Height 60 and Y 30. Going past the
						// bottom hands control to the bottom-edge case.
						case RESIZE_BORDER.RB_TOP:
							if (e.Y > SelectedNode.rc.Bottom)
							{
								SelectedNode.rc.Y = RefRect.Bottom;
								m_enRBorder = RESIZE_BORDER.RB_BOTTOM;
							}
							else
							{
								SelectedNode.rc.Height = Math.Abs(SelectedNode.rc.Y + SelectedNode.rc.Height-e.Y);
								SelectedNode.rc.Y = Math.Min(e.Y, SelectedNode.rc.Bottom);
							}
							break;
						// The left edge stays fixed; if the pointer crosses to the left of it, X
						// takes the pointer and dragging goes on as the left edge.
						case RESIZE_BORDER.RB_RIGHT:
							if (e.X < SelectedNode.rc.X)
							{
								SelectedNode.rc.X = e.X;
								m_enRBorder = RESIZE_BORDER.RB_LEFT;
							}
							else
								SelectedNode.rc.Width = Math.Abs(e.X - SelectedNode.rc.X);
							break;
						case RESIZE_BORDER.RB_BOTTOM:
							if (e.Y < SelectedNode.rc.Y)
							{
								SelectedNode.rc.Y = e.Y;
								m_enRBorder = RESIZE_BORDER.RB_TOP;
							}
							else
								SelectedNode.rc.Height = Math.Abs(e.Y - SelectedNode.rc.Y);
							break;
						// Mirrors the top-edge case on the horizontal axis: Width uses the old X,
						// so it has to be set before X.
						case RESIZE_BORDER.RB_LEFT:
							if (e.X > SelectedNode.rc.Right)
							{
								SelectedNode.rc.X = RefRect.Right;
								m_enRBorder = RESIZE_BORDER.RB_RIGHT;
							}
							else
							{
								SelectedNode.rc.Width = Math.Abs(SelectedNode.rc.X + SelectedNode.rc.Width - e.X);
								SelectedNode.rc.X = e.X;
							}
							break;
						// The opposite corner (RefRect's right and bottom) is the anchor. Crossing
						// it on both axes, or on one, flips to the matching corner and takes a new
						// RefRect. Otherwise Width and Height are worked out from Right and Bottom
						// before X and Y move, because Right and Bottom depend on them.
						case RESIZE_BORDER.RB_LEFTTOP:
							if (e.X > RefRect.Right && e.Y > RefRect.Bottom)
							{
								SelectedNode.rc.X = RefRect.Right;
								SelectedNode.rc.Y = RefRect.Bottom;
								m_enRBorder = RESIZE_BORDER.RB_RIGHTBOTTOM;
								RefRect = new Rectangle(SelectedNode.rc.Location, SelectedNode.rc.Size);
							}
							else if (e.X > RefRect.Right)
							{
								SelectedNode.rc.X = RefRect.Right;
								SelectedNode.rc.Width = e.X - RefRect.Right;
								m_enRBorder = RESIZE_BORDER.RB_RIGHTTOP;
								RefRect = new Rectangle(SelectedNode.rc.Location, SelectedNode.rc.Size);
							}
							else if (e.Y > RefRect.Bottom)
							{
								SelectedNode.rc.Y = RefRect.Bottom;
								SelectedNode.rc.Height = e.Y - RefRect.Bottom;
								m_enRBorder = RESIZE_BORDER.RB_LEFTBOTTOM;
								RefRect = new Rectangle(SelectedNode.rc.Location, SelectedNode.rc.Size);
							}
							else
							{
								SelectedNode.rc.Width = SelectedNode.rc.Right - e.X;
								SelectedNode.rc.X = e.X;
								SelectedNode.rc.Height = SelectedNode.rc.Bottom - e.Y;
								SelectedNode.rc.Y = e.Y;
							}
							break;
						// Same scheme with the top-right corner as anchor: crossing right, up, or
						// both switches to the right-bottom, left-top or right-top handle.
						case RESIZE_BORDER.RB_LEFTBOTTOM:
							if (e.X > RefRect.Right && e.Y < RefRect.Top)
							{
								SelectedNode.rc.X = RefRect.Right;
								SelectedNode.rc.Y = RefRect.Top;
								m_enRBorder = RESIZE_BORDER.RB_RIGHTTOP;
								RefRect = new Rectangle(SelectedNode.rc.Location, SelectedNode.rc.Size);
							}
							else if (e.X > RefRect.Right)
							{
								SelectedNode.rc.X = RefRect.Right;
								SelectedNode.rc.Width = e.X - RefRect.Right;
								m_enRBorder = RESIZE_BORDER.RB_RIGHTBOTTOM;
								RefRect = new Rectangle(SelectedNode.rc.Location, SelectedNode.rc.Size);
							}
							else if (e.Y < RefRect.Top)
							{
								SelectedNode.rc.Y = e.Y;
								SelectedNode.rc.Height = RefRect.Top - e.Y;
								m_enRBorder = RESIZE_BORDER.RB_LEFTTOP;
								RefRect = new Rectangle(SelectedNode.rc.Location, SelectedNode.rc.Size);
							}
							else
							{
								SelectedNode.rc.Width = Math.Abs(SelectedNode.rc.X + SelectedNode.rc.Width - e.X);
								SelectedNode.rc.X = e.X;
								SelectedNode.rc.Height = Math.Abs(e.Y - SelectedNode.rc.Y);
							}
							break;
						// Anchor is the bottom-left corner. The final branch sets Height from
						// Bottom before Y moves, and Width from the fixed X.
						case RESIZE_BORDER.RB_RIGHTTOP:
							if (e.X < RefRect.Left && e.Y > RefRect.Bottom)
							{
								SelectedNode.rc.X = RefRect.Left;
								SelectedNode.rc.Y = RefRect.Bottom;
								m_enRBorder = RESIZE_BORDER.RB_LEFTBOTTOM;
								RefRect = new Rectangle(SelectedNode.rc.Location, SelectedNode.rc.Size);
							}
							else if (e.X < RefRect.Left)
							{
								SelectedNode.rc.X = e.X;
								SelectedNode.rc.Width = RefRect.Left - e.X;
								m_enRBorder = RESIZE_BORDER.RB_LEFTTOP;
								RefRect = new Rectangle(SelectedNode.rc.Location, SelectedNode.rc.Size);
							}
							else if (e.Y > RefRect.Bottom)
							{
								SelectedNode.rc.Y = RefRect.Bottom;
								SelectedNode.rc.Height = e.Y - RefRect.Bottom;
								m_enRBorder = RESIZE_BORDER.RB_RIGHTBOTTOM;
								RefRect = new Rectangle(SelectedNode.rc.Location, SelectedNode.rc.Size);
							}
							else
							{
								SelectedNode.rc.Height = SelectedNode.rc.Bottom - e.Y;
								SelectedNode.rc.Y = e.Y;
								SelectedNode.rc.Width = e.X - SelectedNode.rc.X;
							}
							break;
						// Anchor is the top-left corner, so ordinary dragging changes only Width
						// and Height.
						case RESIZE_BORDER.RB_RIGHTBOTTOM:
							if (e.X < RefRect.Left && e.Y < RefRect.Top)
							{
								SelectedNode.rc.X = RefRect.Left;
								SelectedNode.rc.Y = RefRect.Top;
								m_enRBorder = RESIZE_BORDER.RB_LEFTTOP;
								RefRect = new Rectangle(SelectedNode.rc.Location, SelectedNode.rc.Size);
							}
							else if (e.X < RefRect.Left)
							{
								SelectedNode.rc.X = e.X;
								SelectedNode.rc.Width = RefRect.Left - e.X;
								m_enRBorder = RESIZE_BORDER.RB_LEFTBOTTOM;
								RefRect = new Rectangle(SelectedNode.rc.Location, SelectedNode.rc.Size);
							}
							else if (e.Y < RefRect.Top)
							{
								SelectedNode.rc.Y = e.Y;
								SelectedNode.rc.Height = RefRect.Top - e.Y;
								m_enRBorder = RESIZE_BORDER.RB_RIGHTTOP;
								RefRect = new Rectangle(SelectedNode.rc.Location, SelectedNode.rc.Size);
							}
							else
							{
								SelectedNode.rc.Width = Math.Abs(e.X - SelectedNode.rc.X);
								SelectedNode.rc.Height = Math.Abs(e.Y - SelectedNode.rc.Y);
							}
							break;
						default:
							break;
					}
					
					// The preview shows the focus-style outline and handles on the fresh clone.
					// DrawingImage is not changed until MouseUp.
					CRectTracker tracker = new CRectTracker ();
					tracker.DrawSelectionGhostRect (SelectedNode.rc, (Bitmap)TrackerImage);
					tracker.DrawSelectionTrackers (SelectedNode.rc, (Bitmap)TrackerImage);
					DrawImgOnPic(TrackerImage);
					gImg.Dispose();

					bShouldRePaint = true;
                    
					return;
				}
				if (m_enMM == MOUSE_MODE.MM_OBJ_SELECTED)
				{
					TrackerImage.Dispose();
					TrackerImage = (Bitmap)DrawingImage.Clone();
					Graphics gImg = Graphics.FromImage(TrackerImage);

					// Only the offset since the last event is added, because ptStart then moves to
					// the pointer. Example: ptStart (10,10) and pointer (15,12) shift the
					// rectangle by (5,2).
					SelectedNode.rc.X += e.X - ptStart.X;
					SelectedNode.rc.Y += e.Y - ptStart.Y;
					ptStart = new Point(e.X, e.Y);

					CRectTracker tracker = new CRectTracker ();
					tracker.DrawSelectionGhostRect (SelectedNode.rc, (Bitmap)TrackerImage);
					tracker.DrawSelectionTrackers (SelectedNode.rc, (Bitmap)TrackerImage);
					DrawImgOnPic(TrackerImage);
					gImg.Dispose();

					bShouldRePaint = true;
					return;
				}
			}
			else
			{
				if (m_enMM == MOUSE_MODE.MM_OBJ_SELECTED)
				{
					CRectTracker tracker = new CRectTracker ();
					int res = 0;
					// res starts at 0 and stays 0 if the pointer is inside the rectangle or on no
					// handle. Otherwise it holds CursorCheck's handle code, which is cast straight
					// to RESIZE_BORDER.
					pbScreenshots.Cursor = tracker.CursorCheck(SelectedNode.rc, new Point(e.X, e.Y), ref res);
					m_enRBorder = (RESIZE_BORDER)res;
				}
				else
					RePaintPic();
			}
		}

		private void pbScreenshots_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			bMouseDown = true;
			switch (m_enMM)
			{
				case MOUSE_MODE.MM_NONE:
				case MOUSE_MODE.MM_OBJ_SELECTED:
					// A sizing cursor means the pointer is over a handle of the current selection.
					// Breaking out keeps that selection and the border set while hovering, so the
					// drag resizes it.
					if (m_enMM == MOUSE_MODE.MM_OBJ_SELECTED)
						if (pbScreenshots.Cursor == Cursors.SizeNS || pbScreenshots.Cursor == Cursors.SizeWE || pbScreenshots.Cursor == Cursors.SizeNWSE || pbScreenshots.Cursor == Cursors.SizeNESW)
							break;
					ptStart = new Point(e.X, e.Y);
					SelectedNode = null;
					if (FindSelectedRect(new Point(e.X, e.Y), SelectedNode))
					{
						// The rectangle is saved before any resize so that corner resizing has a
						// fixed anchor.
						RefRect = new Rectangle(SelectedNode.rc.Location, SelectedNode.rc.Size);
						CRectTracker tracker = new CRectTracker ();
						TrackerImage = (Bitmap)DrawingImage.Clone();
						tracker.DrawSelectionGhostRect (SelectedNode.rc, (Bitmap)TrackerImage);
						tracker.DrawSelectionTrackers (SelectedNode.rc, (Bitmap)TrackerImage);
						DrawImgOnPic(TrackerImage);

						m_enMM = MOUSE_MODE.MM_OBJ_SELECTED;
						pbScreenshots.Cursor = Cursors.Hand;
					}
					else
					{
						DrawImgOnPic(DrawingImage);
						RePaintPic();
						m_enMM = MOUSE_MODE.MM_NONE;
					}
					return;
				default:
					break;
				case MOUSE_MODE.MM_DRAWING:
					ptStart = new Point(e.X, e.Y);
					// This 10×10 rectangle is what gets stored if the mouse is released without
					// moving.
					DrawingRect = new Rectangle(ptStart.X, ptStart.Y, 10, 10);
					TrackerImage = (Bitmap)DrawingImage.Clone();
					break;
			}
		}

		private void pbScreenshots_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The new rectangle goes on the tail, so it is the first one FindSelectedRect tries.
			if (m_enMM == MOUSE_MODE.MM_DRAWING)
			{
				if (ListHead == null || ListTail == null)
				{
					ListHead = new Node(DrawingRect);
					ListTail = ListHead;
				}
				else
				{
					ListTail.next = new Node(DrawingRect);
					ListTail.next.prev = ListTail;
					ListTail = ListTail.next;
				}

				DrawingImage.Dispose();
				// The last preview bitmap already shows the new rectangle, so it becomes the
				// composite and the old composite is released.
				DrawingImage = TrackerImage;

				pbScreenshots.Cursor = Cursors.Default;
			}
			else if (m_enMM == MOUSE_MODE.MM_OBJ_SELECTED)
				if (bShouldRePaint)
				{
					// Rebuilds the composite with the moved or resized rectangle, then draws its
					// handles again on a fresh clone.
					RePaintPic();
					CRectTracker tracker = new CRectTracker ();
					TrackerImage.Dispose();
					TrackerImage = (Bitmap)DrawingImage.Clone();
					tracker.DrawSelectionGhostRect (SelectedNode.rc, (Bitmap)TrackerImage);
					tracker.DrawSelectionTrackers (SelectedNode.rc, (Bitmap)TrackerImage);
					DrawImgOnPic(TrackerImage);
					bShouldRePaint = true;
				}
			bMouseDown = false;

			// Drawing mode ends after one rectangle; setting MouseMode starts it again.
			if (m_enMM == MOUSE_MODE.MM_DRAWING)
				m_enMM = MOUSE_MODE.MM_NONE;

		}

		private void cmnuPB_Popup(object sender, System.EventArgs e)
		{
			miDeleteTracker.Enabled = !(SelectedNode == null);;
		}

		private void miDeleteTracker_Click(object sender, System.EventArgs e)
		{
			if (SelectedNode != null)
				DeleteTracker();
		}

		/// <summary>
		/// Finds the selection by reference, working from the tail, and unlinks it, moving ListHead
		/// or ListTail if it was at an end. Then it clears the selection, goes idle and repaints.
		/// Returns false if no node matches, but still repaints.
		/// </summary>
		private bool DeleteTracker()
		{
			Node temp = ListTail;
			while (temp != null)
			{
				if (temp == SelectedNode)
				{
					if (temp.prev != null)
						temp.prev.next = temp.next;
					if (temp.next != null)
						temp.next.prev = temp.prev;
					if (temp == ListTail)
						ListTail = temp.prev;
					if (temp == ListHead)
						ListHead = temp.next;
					temp = null;
					SelectedNode = null;
					m_enMM = MOUSE_MODE.MM_NONE;
					RePaintPic();
					return true;
				}
				temp = temp.prev;
			}
			RePaintPic();
			return false;
		}

		/// <summary>
		/// Counts in one pass and fills in a second, because the array size must be known first.
		/// Rectangles come newest first, and any with negative width or height are left out.
		/// </summary>
		public Rectangle[] GetSelection()
		{
			Node temp = ListTail;
			int n = 0;
			while (temp != null)
			{
				if (temp.rc.Height >= 0 && temp.rc.Width >= 0)
	                n++;
				temp = temp.prev;
			}
			Rectangle[] rect = new Rectangle[n];
			int i = 0;
			temp = ListTail;
			while (temp != null)
			{
				if (temp.rc.Height >= 0 && temp.rc.Width >= 0)
					rect[i++] = (Rectangle)temp.rc;
				temp = temp.prev;
			}
			return rect;
		}

		/// <summary>
		/// Returns a copy of the newest rectangle, not necessarily the selected one. The list must
		/// not be empty, because reading rc from a null ListTail throws NullReferenceException.
		/// </summary>
		public Rectangle GetSelectedRectangle()
		{
			Node temp = ListTail;
			Rectangle rc = new Rectangle();
			temp = ListTail;
			rc = (Rectangle)temp.rc;
			return rc;
		}
	}
}
