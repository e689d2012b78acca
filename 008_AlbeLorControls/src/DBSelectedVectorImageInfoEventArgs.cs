/*
 * Event data describing the shape the user picked. It carries the shape's key, group, line type,
 * line-end type, pen colour, shape object and a flag saying whether the vector shape must be
 * reset. It implements IShapeInfo, so one instance can be copied from another IShapeInfo. The
 * constructor overload used decides the group: key only gives Special, key with a line type gives
 * Line, and key with only a line-end type gives Arrow.
 */
namespace AlbeLor.Controls
{
	using AlbeLor.GraphicsVectorLogic;
	using System;
	using AlbeLor.Global;
	using System.Drawing;

	/// <summary>
	/// DBSelectedVectorImageInfoEventArgs
	/// </summary>
	public class DBSelectedVectorImageInfoEventArgs : EventArgs, IShapeInfo
	{
		#region Members

		private string shapeKey;
		private DBVectorShapeGroup shapeGroup;
		/// <summary>
		/// These initial values (Rectangle, None, Black, no shape, no reset) stay in place for
		/// every member a constructor does not assign.
		/// </summary>
		private DBLineType lineType = DBLineType.Rectangle;
		private DBLineEndType lineEndType = DBLineEndType.None;
		private Color penColor = Color.Black;
		private DB2DVectorCompositeShapeBase shape = null;
		private bool isVectorShapeResetNeeded = false;

		#endregion Members

		#region Properties

		public string ShapeKey
		{
			get { return this.shapeKey; }
			set { this.shapeKey = value; }
		}
		public DBVectorShapeGroup ShapeGroup
		{
			get { return this.shapeGroup; }
			set { this.shapeGroup = value; }
		}
		public DBLineType LineType
		{
			get { return this.lineType; }
			set { this.lineType = value; }
		}
		public DBLineEndType LineEndType
		{
			get { return this.lineEndType; }
			set { this.lineEndType = value; }
		}
		public Color PenColor
		{
			get { return this.penColor; }
			set { this.penColor = value; }
		}
		public DB2DVectorCompositeShapeBase Shape
		{
			get { return this.shape; }
			set { this.shape = value; }
		}
		public bool IsVectorShapeResetNeeded
		{
			get { return this.isVectorShapeResetNeeded; }
			set { this.isVectorShapeResetNeeded = value; }
		}

		#endregion Properties

		#region Constructors
		public DBSelectedVectorImageInfoEventArgs()
		{
			this.shapeKey = null;
			this.LineType = DBLineType.Rectangle;
		}
		/// <summary>
		/// A null shapeInfo leaves every field at its default. Otherwise every IShapeInfo member is
		/// copied; LineType goes through its property, which writes the same field.
		/// </summary>
		public DBSelectedVectorImageInfoEventArgs(IShapeInfo shapeInfo)
		{
			if (shapeInfo != null)
			{
				this.shapeKey = shapeInfo.ShapeKey;
				this.shapeGroup = shapeInfo.ShapeGroup;
				this.LineType = shapeInfo.LineType;
				this.lineEndType = shapeInfo.LineEndType;
				this.penColor = shapeInfo.PenColor;
				this.shape = shapeInfo.Shape;
				this.isVectorShapeResetNeeded = shapeInfo.IsVectorShapeResetNeeded;
			}
		}
		/// <summary>
		/// The copy constructor runs first, then the given shape replaces the copied one, even when
		/// it is null.
		/// </summary>
		public DBSelectedVectorImageInfoEventArgs(IShapeInfo shapeInfo, DB2DVectorCompositeShapeBase shape)
			: this(shapeInfo)
		{
			this.shape = shape;
		}
		/// <summary>
		/// Key-only selections are put in the Special group, and the line type keeps its Rectangle
		/// default.
		/// </summary>
		public DBSelectedVectorImageInfoEventArgs(string shapeKey)
		{
			this.shapeKey = shapeKey;
			this.shapeGroup = DBVectorShapeGroup.Special;
		}
		/// <summary>
		/// Passes default(DBLineEndType), the enum's zero value, which is not necessarily the None
		/// that the field initialiser uses.
		/// </summary>
		public DBSelectedVectorImageInfoEventArgs(string shapeKey, DBLineType lineType)
			: this(shapeKey, lineType, default(DBLineEndType))
		{ }

		public DBSelectedVectorImageInfoEventArgs(string shapeKey, DBLineType lineType, DBLineEndType lineEndType)
		{
			this.shapeKey = shapeKey;
			this.shapeGroup = DBVectorShapeGroup.Line;
			this.lineType = lineType;
			this.lineEndType = lineEndType;
		}
		/// <summary>
		/// Arrow group: the line type is not set here, so it stays Rectangle.
		/// </summary>
		public DBSelectedVectorImageInfoEventArgs(string shapeKey, DBLineEndType lineEndType)
		{
			this.shapeKey = shapeKey;
			this.shapeGroup = DBVectorShapeGroup.Arrow;
			this.lineEndType = lineEndType;

		}
		#endregion Constructors
	}
}
