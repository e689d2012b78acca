/*
 * Builds and holds the catalogue of predefined vector shapes, plus a dictionary for user composite
 * shapes. The constructor calls InitShapes, which walks every DBDefaultShapeType value and stores,
 * under that value's name, a composite made by GetDefaultShape. GetDefaultShape fills each
 * composite from small per-type lookup tables (text, rotation, zoom and multi-shape flags). Its
 * geometry comes from GetBaseShapes, a large switch that lays out circles, polygons, lines, arcs
 * and texts in shape-local coordinates. It then swaps in appearance overrides stored in local
 * settings, keyed by shape key and base-shape alias. Most public lookups come in pairs: a string
 * overload parses the key with Enum.Parse and forwards to the enum overload.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using AlbeLor.Global;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Coltection of available vector shapes
    /// </summary>
    public class DBVectorShapes
    {
        /// <summary>
        /// Zoom coefficient for vector shape scaling
        /// </summary>
        public float Zoom
        {
            // Read from settings on every access, taking the entry at index 1 of VectorShapesZooms
            // and casting its Value to float. Nothing is cached, so a change to that setting shows
            // up on the next read.
            get { return ((float)DBCurrent.Settings.Modules.VectorShapesZooms[1].Value); }
            set { }
        }
        /// <summary>
        /// Collection of default shapes
        /// </summary>
        [XmlIgnore()]
        public Dictionary<string, DB2DVectorCompositeShapeBase> DefaultShapes
        {
            // Keyed by the DBDefaultShapeType member name, e.g. "Forward", and filled once by
            // InitShapes during construction. XmlIgnore keeps it out of XML serialization, since
            // XmlSerializer cannot write dictionary types.
            get { return (defaultShapes); }
            // Assigning a new dictionary drops every entry InitShapes built; nothing in this class
            // refills it afterwards.
            set { defaultShapes = value; }
        }
        /// <summary>
        /// Collection of user shapes
        /// </summary>
        [XmlIgnore()]
        public Dictionary<string, DB2DVectorCompositeShapeBase> UserShapes
        {
            // Emptied by InitShapes during construction; like DefaultShapes it is skipped by XML
            // serialization.
            get { return (userShapes); }
            set { userShapes = value; }
        }

        // Private
        private Dictionary<string, DB2DVectorCompositeShapeBase> defaultShapes = new Dictionary<string, DB2DVectorCompositeShapeBase>();
        private Dictionary<string, DB2DVectorCompositeShapeBase> userShapes = new Dictionary<string, DB2DVectorCompositeShapeBase>();

        //--------------------------------------------------------------------------------

        /// <summary>
        /// Constructor: create instance of DBVectorShapes
        /// </summary>
        public DBVectorShapes()
        {
            // Every default shape is built here, eagerly, with one GetDefaultShape call per enum
            // member. Each call reads DBCurrent.LocalSettings for appearance overrides, so those
            // settings must be reachable before any instance is created.
            this.InitShapes();
        }

        /// <summary>
        /// Get collection of vector shapes by type
        /// </summary>
        /// <param name="shapesType">Type of shapes</param>
        /// <returns>Collection of vector shapes by type</returns>
        public Dictionary<string, DB2DVectorCompositeShapeBase> GetVectorShapes(DBVectorShapeGroup shapesType)
        {
            // Reads from the shared instance held in DBVectorShapesStorage.VectorShapes, not from
            // the fields of the instance this is called on. Every DBVectorShapes instance
            // therefore returns the same two dictionaries, and changes made to them through this
            // method change that shared store.
            switch (shapesType)
            {
                case DBVectorShapeGroup.DefaultShape: return (DBVectorShapesStorage.VectorShapes.DefaultShapes);
                case DBVectorShapeGroup.UserShape: return (DBVectorShapesStorage.VectorShapes.UserShapes);
            }
            // Reached for any group value the switch does not name. The caller gets a fresh empty
            // dictionary, never null, and adding to it changes no stored collection.
            return (new Dictionary<string, DB2DVectorCompositeShapeBase>());
        }

        // Private

        // Init shapes
        private void InitShapes()
        {
            // Default
            foreach (DBDefaultShapeType shape in Enum.GetValues(typeof(DBDefaultShapeType)))
            {
                // The key is the member's name; for example DBDefaultShapeType.Cone is stored
                // under "Cone", the same string the shapeKey overloads accept through Enum.Parse.
                // Dictionary.Add throws ArgumentException on a repeated key. This only works
                // because InitShapes runs once, from the constructor, on a freshly created
                // dictionary.
                this.DefaultShapes.Add(shape.ToString(), this.GetDefaultShape(shape));
            }

            // Shape files
            String[] userShapeNames = DBGraphicsVectorWorker.GetCompositeShapeNames(DBCompositeShapeType.CompositeShape);
            this.UserShapes.Clear();
            foreach (String shape in userShapeNames)
            {
            }
        } // DBVectorShapes.InitShapes

        //--------------------------------------------------------------------------------

        /// <summary>
        /// Get DB2DVectorCompositeShape by predefined shapeKey
        /// </summary>
        /// <param name="shapeKey">Shape key to get</param>
        /// <returns>Instance of existing DB2DVectorCompositeShape</returns>
        public DB2DVectorCompositeShape GetDefaultShape(String shapeKey)
        {
            // Unlike the other string overloads, this one returns null instead of throwing when
            // shapeKey is not a member name. A null key or a name in the wrong case such as "cone"
            // both end here, because Enum.Parse is case-sensitive by default. The catch also
            // swallows any exception raised while the shape is built, so a null result does not
            // tell which step failed.
            try
            {
                // Enum.Parse also accepts a numeric string such as "999". A number with no
                // matching member still parses, and GetDefaultShape then builds a composite whose
                // ShapeID is "999" and whose base-shape collection is empty, because GetBaseShapes
                // has no case for it.
                DBDefaultShapeType shapeType = (DBDefaultShapeType)Enum.Parse(typeof(DBDefaultShapeType), shapeKey);
                return (this.GetDefaultShape(shapeType));
            }
            catch { return (null); }
        } // GetDefaultShape (shapeKey)

        /// <summary>
        /// Get DB2DVectorCompositeShape by predefined shapeType
        /// </summary>
        /// <param name="shapeType">Shape type to get</param>
        /// <returns>Instance of existing DB2DVectorCompositeShape</returns>
        public DB2DVectorCompositeShape GetDefaultShape(DBDefaultShapeType shapeType)
        {
            // A new composite is created on every call, with new base shapes from GetBaseShapes.
            // Each caller therefore gets its own instance and can change it without touching the
            // ones stored in DefaultShapes.
            DB2DVectorCompositeShape shape = new DB2DVectorCompositeShape();

            // Main props
            shape.ShapeType = DBCompositeShapeType.CompositeShape;
            // Shape-local origin; every coordinate used in GetBaseShapes is an offset from (0,0).
            shape.CenterVector = new DB2DVector(0.0f, 0.0f);
            // ShapeID is the enum member name, the same string that keys DefaultShapes. For
            // example, Puks gets "Puks".
            shape.ShapeID = shapeType.ToString();

            // Default props
            shape.EnableText = this.GetDefaultShapeEnableText(shapeType);
            // Null for every type except BBForwardWithDirection, so most composites carry no text
            // center.
            shape.TextCenter = this.GetDefaultShapeTextCenter(shapeType);
            shape.EnableRotation = this.GetDefaultShapeEnableRotation(shapeType);
            // EnableMultiShape and MultiShapes are both driven by DoubleCone. Only that type gets
            // true and a collection of four sub-composites. Every other type gets false and a null
            // MultiShapes.
            shape.EnableMultiShape = this.GetDefaultShapeEnableMultiShape(shapeType);
            shape.MultiShapes = this.GetDefaultShapeMultiShapes(shapeType);
            // DefaultZoom and ButtonZoom come from separate tables and can differ for one type.
            // For example, Net gets 1.0 from the default branch of GetDefaultShapeZoom but 0.7
            // from GetDefaultShapeButtonZoom, and Puk gets 1.2 and 1.0.
            shape.TransformationsInfo.ZoomInfo.DefaultZoom = this.GetDefaultShapeZoom(shapeType);
            shape.TransformationsInfo.ZoomInfo.ButtonZoom = this.GetDefaultShapeButtonZoom(shapeType);
            // AngleIncrement is 45 or 15 only for types whose EnableRotation is true; all others
            // get 0.
            shape.TransformationsInfo.RotationInfo.AngleIncrement = this.GetDefaultShapeRotationIncrement(shapeType);

            // Base shapes
            shape.BaseShapes = this.GetBaseShapes(shapeType, -1);

            // ApperanceInfo
            foreach (DB2DBaseShape baseShape in shape.BaseShapes.Shapes)
            {
                // The settings key is the shape key and the base-shape alias joined by ';'; shape
                // key K and alias "Text" give "K;Text". Several base shapes can share an alias,
                // such as the seven "Spots" circles of Ball or the six "Net" parts, so one stored
                // setting is applied to each of them.
                string key = string.Format("{0};{1}", shape.ShapeKey, baseShape.Alias);
                // Looked up once per base shape, so each match gets its own DB2DAppearanceInfo
                // built by GetAppearanceInfo rather than one object shared between parts.
                DB2DAppearanceInfo appearance = GetAppearanceInfo(key);

                if (appearance != null)
                {
                    // A found setting replaces the whole AppearanceInfo object instead of merging
                    // into it field by field. The colors, pen widths, dash styles and font sizes
                    // set for that part in GetBaseShapes are then overridden by whatever the
                    // setting builds. When no setting exists, those defaults stay.
                    baseShape.AppearanceInfo = appearance;
                }
            }
            
            return (shape);
        } // GetDefaultShape (shapeType)

        /// <summary>
        /// Scale stored as the composite's DefaultZoom. Player, puck and ball markers and the
        /// position markers get 1.2, and a few types get their own factor. Every type not listed
        /// falls to 1.0, such as Net, MaxiNet, Obstacle, Text, DoubleCone, Stick2's neighbours
        /// Rectangle, Circle, Ellipse and Polygon.
        /// </summary>
        private float GetDefaultShapeZoom(DBDefaultShapeType shapeType)
        {
            switch (shapeType)
            {
                case DBDefaultShapeType.Forward:
                case DBDefaultShapeType.Defender:
                case DBDefaultShapeType.Goalie:
                case DBDefaultShapeType.Free:
                case DBDefaultShapeType.Coach:
                case DBDefaultShapeType.Cone:
                case DBDefaultShapeType.Puk:
                case DBDefaultShapeType.Puks:
                case DBDefaultShapeType.Ball:
                case DBDefaultShapeType.OverGive:
                case DBDefaultShapeType.BBForward:
                case DBDefaultShapeType.BBForwardChangedStanding:
                case DBDefaultShapeType.BBForwardWithDirection:
                case DBDefaultShapeType.BBDefender:
                case DBDefaultShapeType.BBDefenderChangedStanding:
                case DBDefaultShapeType.BBDefenderStressedStanding:
                case DBDefaultShapeType.BBBall:
                case DBDefaultShapeType.BBCoach:
                    // First group: hockey and basketball markers, including the directional and
                    // stressed basketball variants that GetDefaultShapeButtonZoom leaves at its
                    // 1.0 default.
                    return 1.2f;

                case DBDefaultShapeType.FootBallUSQB:
                case DBDefaultShapeType.FootBallUSRB:
                case DBDefaultShapeType.FootBallUSWR:
                case DBDefaultShapeType.FootBallUSTE:
                case DBDefaultShapeType.FootBallUSOL:
                case DBDefaultShapeType.FootBallUSDL:
                case DBDefaultShapeType.FootBallUSLB:
                case DBDefaultShapeType.FootBallUSDB:
                case DBDefaultShapeType.FootBallUSK:
                case DBDefaultShapeType.FootBallUSP:
                case DBDefaultShapeType.Center:
                case DBDefaultShapeType.LeftWing:
                case DBDefaultShapeType.RightWing:
                case DBDefaultShapeType.LeftDefender:
                case DBDefaultShapeType.RightDefender:
                case DBDefaultShapeType.BasicStance:
                case DBDefaultShapeType.Butterfly:
                case DBDefaultShapeType.OneKneeDown:
                case DBDefaultShapeType.FootBallL:
                case DBDefaultShapeType.FootBallSP:
                case DBDefaultShapeType.FootBallD:
                case DBDefaultShapeType.FootBallMF:
                case DBDefaultShapeType.FootBallDM:
                case DBDefaultShapeType.FootBallW:
                case DBDefaultShapeType.FootBallF:
                case DBDefaultShapeType.FootBallS:
                    // Position and stance markers share the same 1.2 as the group above, through a
                    // separate case list.
                    return 1.2f;

                case DBDefaultShapeType.HBBall:
                    // HBBall is drawn larger than Ball (1.7 against 1.2), although both are built
                    // from the same radius-8 layout.
                    return 1.7f;

                case DBDefaultShapeType.Stick2:
                    // Stick2 is the only type below 1.0 apart from the letter shapes.
                    return 0.9f;

                case DBDefaultShapeType.HalfMoon:
                    return 1.5f;

                case DBDefaultShapeType.RugbyBall:
                    return 1.6f;

                case DBDefaultShapeType.ShapeX:
                case DBDefaultShapeType.ShapeF:
                case DBDefaultShapeType.ShapeD:
                case DBDefaultShapeType.ShapeG:
                case DBDefaultShapeType.ShapeC:
                    // The text-only letter shapes are drawn at 0.6, the smallest factor here,
                    // while their button zoom of 1.8 is among the largest. Their canvas and button
                    // scales therefore differ by a factor of 3 (1.8 / 0.6).
                    return 0.6f;

                default: return 1.0f;
            }
        }
        /// <summary>
        /// Only DoubleCone gets a collection: four sub-composites built with indices 0 to 3, one
        /// per rod orientation laid out in GetBaseShapes. Every other type returns null, which
        /// GetDefaultShape stores as MultiShapes unchanged.
        /// </summary>
        private DB2DVectorCompositeShapeCollection GetDefaultShapeMultiShapes(DBDefaultShapeType shapeType)
        {
            DB2DVectorCompositeShapeCollection shapes = new DB2DVectorCompositeShapeCollection();
            if (shapeType == DBDefaultShapeType.DoubleCone)
            {
                // Index 0 to 3 selects, in order, a horizontal rod, one diagonal, a vertical rod
                // and the other diagonal; see the DoubleCone case of GetBaseShapes.
                for (int index = 0; index < 4; index++)
                {
                    DB2DVectorCompositeShape shapeMulti = this.GetDefaultShapeMultiShape(shapeType, index);
                    shapes.Add(shapeMulti);
                }
                return (shapes);
            }
            return (null);
        }
        private DB2DVectorCompositeShape GetDefaultShapeMultiShape(DBDefaultShapeType shapeType, int shapeIndex)
        {
            // Builds the sub-composite for one index. ShapeID appends the index to the type name,
            // so DoubleCone with index 2 gives "DoubleCone2". Text, rotation and nested
            // multi-shapes are off. The nested TransformationsInfo = { ... } syntax sets
            // properties on the objects the getters already return rather than assigning new ones.
            // DefaultZoom is not set here, unlike in GetDefaultShape, and no appearance overrides
            // are applied to these base shapes.
            return new DB2DVectorCompositeShape()
            {
                ShapeType = DBCompositeShapeType.CompositeShape,
                CenterVector = new DB2DVector(0.0f, 0.0f),
                ShapeID = string.Format("{0}{1}", shapeType, shapeIndex),
                EnableText = false,
                EnableRotation = false,
                EnableMultiShape = false,
                MultiShapes = null,
                TransformationsInfo =
                {
                    ZoomInfo = { ButtonZoom = this.GetDefaultShapeButtonZoom(shapeType) },
                    RotationInfo = { AngleIncrement = this.GetDefaultShapeRotationIncrement(shapeType) }
                },
                BaseShapes = this.GetBaseShapes(shapeType, shapeIndex)
            };
        }
        /// <summary>
        /// Get border Size of a default shape
        /// </summary>
        /// <param name="shapeKey">Key of a default shape</param>
        /// <returns>SizeF of a shape border</returns>
        public SizeF GetDefaultShapeBorderSize(String shapeKey)
        {
            // Parses with Enum.Parse and no catch: an unknown name throws ArgumentException and
            // null throws ArgumentNullException to the caller, unlike GetDefaultShape(String),
            // which returns null. The same holds for every other string overload below.
            DBDefaultShapeType shapeType = (DBDefaultShapeType)Enum.Parse(typeof(DBDefaultShapeType), shapeKey);
            return (this.GetDefaultShapeBorderSize(shapeType));
        }
        private SizeF GetDefaultShapeBorderSize(DBDefaultShapeType shapeType)
        {
            // Only Net has a border size, 30 by 30. Every other type, including MaxiNet although
            // it shares Net's geometry, gets SizeF.Empty, which is 0 by 0.
            if (shapeType == DBDefaultShapeType.Net) { return (new SizeF(30.0f, 30.0f)); }
            return (SizeF.Empty);
        }
        /// <summary>
        /// Get text center vector for default shape (returns NULL for all except which ones where text position was manually changed)
        /// </summary>
        /// <param name="shapeKey">Key of a default shape</param>
        /// <returns>DB2DVector of a shape text center vector</returns>
        public DB2DVector GetDefaultShapeTextCenter(String shapeKey)
        {
            DBDefaultShapeType shapeType = (DBDefaultShapeType)Enum.Parse(typeof(DBDefaultShapeType), shapeKey);
            return (this.GetDefaultShapeTextCenter(shapeType));
        }
        public DB2DVector GetDefaultShapeTextCenter(DBDefaultShapeType shapeType)
        {
            // The -3 on X matches bbwithdirectionOffset in GetBaseShapes, which shifts that
            // shape's circle to (-3,0). The text center therefore lands on the circle's center,
            // while the Text base shape itself stays at (0,0).
            if (shapeType == DBDefaultShapeType.BBForwardWithDirection) 
            {
                return (new DB2DVector(-3.0f, 0.0f)); 
            }
            
            // Null means no explicit text center; GetDefaultShape stores it unchanged.
            return (null);
        }
        /// <summary>
        /// Get text transformation availability for a default shape
        /// </summary>
        /// <param name="shapeKey">Key of a default shape</param>
        /// <returns>True when shape can be transformed</returns>
        public bool GetDefaultShapeEnableText(String shapeKey)
        {
            DBDefaultShapeType shapeType = (DBDefaultShapeType)Enum.Parse(typeof(DBDefaultShapeType), shapeKey);
            return (this.GetDefaultShapeEnableText(shapeType));
        }
        public bool GetDefaultShapeEnableText(DBDefaultShapeType shapeType)
        {
            // True for ten types. Goalie and Coach, whose base shapes carry the fixed labels "G"
            // and "C", are not in the list, and neither are the position shapes with their preset
            // labels. They return false even though each includes a Text base shape.
            return (
                shapeType == DBDefaultShapeType.Forward ||
                shapeType == DBDefaultShapeType.Defender ||
                shapeType == DBDefaultShapeType.Free ||
                shapeType == DBDefaultShapeType.Text || 
                shapeType == DBDefaultShapeType.BBForward ||
                shapeType == DBDefaultShapeType.BBForwardChangedStanding ||
                shapeType == DBDefaultShapeType.BBForwardWithDirection ||
                shapeType == DBDefaultShapeType.BBDefender ||
                shapeType == DBDefaultShapeType.BBDefenderChangedStanding ||
                shapeType == DBDefaultShapeType.BBDefenderStressedStanding
                );
        }
        /// <summary>
        /// Get rotation availability for a default shape
        /// </summary>
        /// <param name="shapeKey">Key of a default shape</param>
        /// <returns>True when shape can be transformed</returns>
        public bool GetDefaultShapeEnableRotation(String shapeKey)
        {
            DBDefaultShapeType shapeType = (DBDefaultShapeType)Enum.Parse(typeof(DBDefaultShapeType), shapeKey);
            return (this.GetDefaultShapeEnableRotation(shapeType));
        }
        public bool GetDefaultShapeEnableRotation(DBDefaultShapeType shapeType)
        {
            // Ten types can rotate. The same ten, and no others, get a nonzero step from
            // GetDefaultShapeRotationIncrement. A type added here but not there would rotate with
            // a step of 0.
            return (
                shapeType == DBDefaultShapeType.Net ||
                shapeType == DBDefaultShapeType.MaxiNet ||
                shapeType == DBDefaultShapeType.Obstacle ||
                shapeType == DBDefaultShapeType.OverGive ||
                shapeType == DBDefaultShapeType.Stick2 ||
                shapeType == DBDefaultShapeType.HalfMoon ||
                shapeType == DBDefaultShapeType.BBForwardWithDirection ||
                shapeType == DBDefaultShapeType.BasicStance ||
                shapeType == DBDefaultShapeType.Butterfly ||
                shapeType == DBDefaultShapeType.OneKneeDown);
        }
        /// <summary>
        /// Get default shape rotation increment for user rotation by steps (45 or 15 degrees for some, for other - free angle rotation)
        /// </summary>
        /// <param name="shapeKey">Key of a default shape</param>
        /// <returns>Rotation increment for automatic rotation</returns>
        public float GetDefaultShapeRotationIncrement(String shapeKey)
        {
            DBDefaultShapeType shapeType = (DBDefaultShapeType)Enum.Parse(typeof(DBDefaultShapeType), shapeKey);
            return (this.GetDefaultShapeRotationIncrement(shapeType));
        }
        public float GetDefaultShapeRotationIncrement(DBDefaultShapeType shapeType)
        {
            // Three types step by 45 and seven by 15. The rest return 0, and that set is exactly
            // the types GetDefaultShapeEnableRotation reports as not rotatable.
            switch (shapeType)
            {
                case DBDefaultShapeType.Net:
                case DBDefaultShapeType.Obstacle:
                case DBDefaultShapeType.MaxiNet:
                    return (45.0f);

                case DBDefaultShapeType.OverGive:
                case DBDefaultShapeType.Stick2:
                case DBDefaultShapeType.HalfMoon:
                case DBDefaultShapeType.BBForwardWithDirection:
                case DBDefaultShapeType.BasicStance:
                case DBDefaultShapeType.Butterfly:
                case DBDefaultShapeType.OneKneeDown:
                return (15.0f);
                default:
                    return (0.0f);
            }
        }
        /// <summary>
        /// Get Multishape availability for a default shape
        /// </summary>
        /// <param name="shapeKey">Key of default shape</param>
        /// <returns>True when shape has multishapes</returns>
        public bool GetDefaultShapeEnableMultiShape(String shapeKey)
        {
            DBDefaultShapeType shapeType = (DBDefaultShapeType)Enum.Parse(typeof(DBDefaultShapeType), shapeKey);
            return (this.GetDefaultShapeEnableMultiShape(shapeType));
        }
        public bool GetDefaultShapeEnableMultiShape(DBDefaultShapeType shapeType)
        {
            // Only DoubleCone; this flag pairs with the non-null collection from
            // GetDefaultShapeMultiShapes.
            return (shapeType == DBDefaultShapeType.DoubleCone);
        }
        /// <summary>
        /// Get fore color change availability for a default shape
        /// </summary>
        /// <param name="shapeKey">Key of a default shape</param>
        /// <returns>True when shape can have its fore color changed</returns>
        public bool GetDefaultShapeForeColorChange(String shapeKey)
        {
            DBDefaultShapeType shapeType = (DBDefaultShapeType)Enum.Parse(typeof(DBDefaultShapeType), shapeKey);
            return (this.GetDefaultShapeForeColorChange(shapeType));
        }
        public bool GetDefaultShapeForeColorChange(DBDefaultShapeType shapeType)
        {
            // Only OverGive; all three of its base shapes are marked IsForeShape. Stick2 and
            // HalfMoon also mark their lines as fore shapes but return false here.
            return (shapeType == DBDefaultShapeType.OverGive);
        }
        /// <summary>
        /// Get default shapes count for shapes that has multiple shapes
        /// </summary>
        /// <param name="shapeKey">Key of a default shape</param>
        /// <returns>Count of a multiple shapes</returns>
        public int GetDefaultShapeShapesCount(String shapeKey)
        {
            DBDefaultShapeType shapeType = (DBDefaultShapeType)Enum.Parse(typeof(DBDefaultShapeType), shapeKey);
            return (this.GetDefaultShapeShapesCount(shapeType));
        }
        public float GetDefaultShapeButtonZoom(String shapeKey)
        {
            DBDefaultShapeType shapeType = (DBDefaultShapeType)Enum.Parse(typeof(DBDefaultShapeType), shapeKey);
            return (this.GetDefaultShapeButtonZoom(shapeType));
        }
        /// <summary>
        /// Scale stored as ButtonZoom. Main markers use 1.3, Ball 1.2, position markers 1.4, letter
        /// shapes 1.8 and Text 2, while Net drops to 0.7. HBBall and RugbyBall name 1 explicitly,
        /// which equals the default. Types not listed fall to 1.0, such as Puk, Puks, OverGive,
        /// MaxiNet, BBForwardWithDirection and BBDefenderStressedStanding.
        /// </summary>
        public float GetDefaultShapeButtonZoom(DBDefaultShapeType shapeType)
        {
            switch (shapeType)
            {
                case DBDefaultShapeType.Forward:
                case DBDefaultShapeType.Defender:
                case DBDefaultShapeType.Goalie:
                case DBDefaultShapeType.Free:
                case DBDefaultShapeType.Coach:
                case DBDefaultShapeType.Cone:
                case DBDefaultShapeType.BBForward:
                case DBDefaultShapeType.BBForwardChangedStanding:
                case DBDefaultShapeType.BBDefender:
                case DBDefaultShapeType.BBDefenderChangedStanding:
                case DBDefaultShapeType.BBBall:
                case DBDefaultShapeType.BBCoach:
                    return (1.3f);

                case DBDefaultShapeType.Ball:
                    return (1.2f);

                case DBDefaultShapeType.HBBall:
                    return (1f);

                case DBDefaultShapeType.Text:
                    return (2f);

                case DBDefaultShapeType.Net:
                    return (0.7f);

                case DBDefaultShapeType.FootBallUSQB:
                case DBDefaultShapeType.FootBallUSRB:
                case DBDefaultShapeType.FootBallUSWR:
                case DBDefaultShapeType.FootBallUSTE:
                case DBDefaultShapeType.FootBallUSOL:
                case DBDefaultShapeType.FootBallUSDL:
                case DBDefaultShapeType.FootBallUSLB:
                case DBDefaultShapeType.FootBallUSDB:
                case DBDefaultShapeType.FootBallUSK:
                case DBDefaultShapeType.FootBallUSP:
                case DBDefaultShapeType.Center:
                case DBDefaultShapeType.LeftWing:
                case DBDefaultShapeType.RightWing:
                case DBDefaultShapeType.LeftDefender:
                case DBDefaultShapeType.RightDefender:
                case DBDefaultShapeType.BasicStance:
                case DBDefaultShapeType.Butterfly:
                case DBDefaultShapeType.OneKneeDown:
                case DBDefaultShapeType.FootBallL:
                case DBDefaultShapeType.FootBallSP:
                case DBDefaultShapeType.FootBallD:
                case DBDefaultShapeType.FootBallMF:
                case DBDefaultShapeType.FootBallDM:
                case DBDefaultShapeType.FootBallW:
                case DBDefaultShapeType.FootBallF:
                case DBDefaultShapeType.FootBallS:
                    return (1.4f);

                case DBDefaultShapeType.ShapeX:
                case DBDefaultShapeType.ShapeF:
                case DBDefaultShapeType.ShapeD:
                case DBDefaultShapeType.ShapeG:
                case DBDefaultShapeType.ShapeC:
                    return (1.8f);

                case DBDefaultShapeType.RugbyBall:
                    return (1f);
                
                default: return (1.0f);
            }
        }
        /// <summary>
        /// Only DoubleCone reports a count: 8, matching the indices 0 to 7 handled in
        /// GetBaseShapes, where 4 to 7 repeat the layouts of 0 to 3. GetDefaultShapeMultiShapes
        /// itself builds only the first four.
        /// </summary>
        public int GetDefaultShapeShapesCount(DBDefaultShapeType shapeType)
        {
            if (shapeType == DBDefaultShapeType.DoubleCone) { return (8); }
            return (0);
        }
        /// <summary>
        /// Get base shapes for default shape
        /// </summary>
        /// <param name="shapeKey">Key of default shape</param>
        /// <param name="shapeIndex">Index of default shape in multiple shapes</param>
        /// <returns>Vector base shapes collection</returns>
        public DB2DVectorBaseShapeCollection GetBaseShapes(String shapeKey, int shapeIndex)
        {
            DBDefaultShapeType shapeType = (DBDefaultShapeType)Enum.Parse(typeof(DBDefaultShapeType), shapeKey);
            return (this.GetBaseShapes(shapeType, shapeIndex));
        }
        /// <summary>
        /// Get apperance info from string key of settings
        /// </summary>
        /// <param name="key">Settings key: shape key and base shape alias separated by ';'</param>
        /// <returns>Appearance info of shape with specified key</returns>
        private DB2DAppearanceInfo GetAppearanceInfo(string key)
        {
            // Indexed by the "shapeKey;alias" string built in GetDefaultShape. A null result is
            // treated as no stored override for that base shape.
            var set = DBCurrent.LocalSettings.DefaultShapesAppearanceSettings[key];

            if (set != null)
            {
                // A new DB2DAppearanceInfo is built from the stored setting on each call, so no
                // two base shapes share one appearance object through this path.
                return new DB2DAppearanceInfo(set);
            }

            // Null tells GetDefaultShape to keep the appearance set in GetBaseShapes.
            return null;
        }
        /// <summary>
        /// Lays out the base shapes of one type in shape-local coordinates around (0,0). shapeIndex
        /// matters only for DoubleCone, where -1 (passed for the main composite) and 0 to 7 pick a
        /// layout. A type with no case, or a DoubleCone index outside -1 to 7, returns an empty
        /// collection rather than null. Each call creates new base-shape objects.
        /// </summary>
        public DB2DVectorBaseShapeCollection GetBaseShapes(DBDefaultShapeType shapeType, int shapeIndex)
        {
            DB2DVectorBaseShapeCollection shapes = new DB2DVectorBaseShapeCollection();
            switch (shapeType)
            {
                case DBDefaultShapeType.Forward:
                    // Radius 13 is the common player size, reused by Goalie, Coach, BBForward and
                    // its variants, BBCoach and the position markers.
                    DB2DCircle forwardCircle = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 13.0f);
                    forwardCircle.Alias = "Forward";
                    forwardCircle.Outline = true;
                    forwardCircle.Fill = true;
                    forwardCircle.AppearanceInfo.BrushColor = Color.LightBlue;
                    forwardCircle.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(forwardCircle);
                    // The label starts empty; Forward is one of the types with EnableText true.
                    DB2DBaseText forwardText = new DB2DBaseText(new DB2DVector(0.0f, 0.0f), "");
                    forwardText.Alias = "Text";
                    shapes.AddShape(forwardText);
                    break;
                case DBDefaultShapeType.Defender:
                    DB2DPolygon defenderPolygon = new DB2DPolygon();
                    defenderPolygon.Alias = "Defender";
                    defenderPolygon.Fill = true;
                    defenderPolygon.AppearanceInfo.BrushColor = Color.LightPink;
                    defenderPolygon.AppearanceInfo.PenColor = Color.Black;
                    // Triangle with its apex at (0,-13) and its base at y=12, 30 wide. The label
                    // sits at (0,4), below center toward the wider base.
                    defenderPolygon.AddPoint(new DB2DVector(0.0f, -13.0f));
                    defenderPolygon.AddPoint(new DB2DVector(-15.0f, 12.0f));
                    defenderPolygon.AddPoint(new DB2DVector(15.0f, 12.0f));
                    shapes.AddShape(defenderPolygon);
                    DB2DBaseText defenderText = new DB2DBaseText(new DB2DVector(0.0f, 4.0f), "");
                    defenderText.Alias = "Text";
                    shapes.AddShape(defenderText);
                    break;
                case DBDefaultShapeType.Free:
                    // Same origin and 23 for both sizes, so the marker is square.
                    DB2DRectangle freeRectangle = new DB2DRectangle(new DB2DVector(0.0f, 0.0f), 23.0f, 23.0f);
                    freeRectangle.Alias = "Free";
                    freeRectangle.Fill = true;
                    freeRectangle.AppearanceInfo.BrushColor = Color.LightGreen;
                    freeRectangle.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(freeRectangle);
                    DB2DBaseText freeText = new DB2DBaseText(new DB2DVector(0.0f, 0.0f), "");
                    freeText.Alias = "Text";
                    shapes.AddShape(freeText);
                    break;
                case DBDefaultShapeType.Goalie:
                    DB2DCircle goalieCircle = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 13.0f);
                    goalieCircle.Alias = "Goalie";
                    goalieCircle.Fill = true;
                    goalieCircle.AppearanceInfo.BrushColor = Color.LightYellow;
                    goalieCircle.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(goalieCircle);
                    // Goalie and Coach get the fixed labels "G" and "C" instead of an empty text.
                    DB2DBaseText goalieText = new DB2DBaseText(new DB2DVector(0.0f, 0.0f), "G");
                    goalieText.Alias = "Text";
                    shapes.AddShape(goalieText);
                    break;
                case DBDefaultShapeType.Coach:
                    DB2DCircle coachCircle = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 13.0f);
                    coachCircle.Alias = "Coach";
                    coachCircle.Fill = true;
                    coachCircle.AppearanceInfo.BrushColor = Color.White;
                    coachCircle.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(coachCircle);
                    DB2DBaseText coachText = new DB2DBaseText(new DB2DVector(0.0f, 0.0f), "C");
                    coachText.Alias = "Text";
                    shapes.AddShape(coachText);
                    break;
                case DBDefaultShapeType.Cone:
                    DB2DPolygon conePolygon = new DB2DPolygon();
                    conePolygon.Alias = "Cone";
                    conePolygon.Fill = true;
                    conePolygon.AppearanceInfo.BrushColor = Color.Red;
                    conePolygon.AppearanceInfo.PenColor = Color.Black;
                    // Triangle from y=-7 down to y=4, 14 wide at its base. The BaseLine at the
                    // same y=4 runs from -9 to 9, so it sticks out 2 units past each base corner.
                    conePolygon.AddPoint(new DB2DVector(0.0f, -7.0f));
                    conePolygon.AddPoint(new DB2DVector(-7.0f, 4.0f));
                    conePolygon.AddPoint(new DB2DVector(7.0f, 4.0f));
                    shapes.AddShape(conePolygon);
                    DB2DLine coneLine = new DB2DLine();
                    coneLine.Alias = "BaseLine";
                    coneLine.VectorFrom = new DB2DVector(-9.0f, 4.0f);
                    coneLine.VectorTo = new DB2DVector(9.0f, 4.0f);
                    shapes.AddShape(coneLine);
                    break;
                case DBDefaultShapeType.Puk:
                    // A single filled black circle of radius 4; OverGive builds the same circle
                    // under the alias "Puk".
                    DB2DCircle pukCircle = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 4.0f);
                    pukCircle.Alias = "Puk";
                    pukCircle.Fill = true;
                    pukCircle.AppearanceInfo.BrushColor = Color.Black;
                    pukCircle.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(pukCircle);
                    break;
                case DBDefaultShapeType.Puks:
                    DB2DCircle puksCircle = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 4.0f);
                    puksCircle.Alias = "Puks";
                    puksCircle.Fill = true;
                    puksCircle.AppearanceInfo.BrushColor = Color.Black;
                    puksCircle.AppearanceInfo.PenColor = Color.Black;
                    // One circle template is moved to four centers, and the clone taken after each
                    // move is what goes into the collection. This gives four puks at (8,-8),
                    // (-8,8), (-5,-5) and (5,5), all with alias "Puks".
                    puksCircle.CenterVector = new DB2DVector(8.0f, -8.0f);
                    shapes.AddShape((DB2DCircle)puksCircle.Clone());
                    puksCircle.CenterVector = new DB2DVector(-8.0f, 8.0f);
                    shapes.AddShape((DB2DCircle)puksCircle.Clone());
                    puksCircle.CenterVector = new DB2DVector(-5.0f, -5.0f);
                    shapes.AddShape((DB2DCircle)puksCircle.Clone());
                    puksCircle.CenterVector = new DB2DVector(5.0f, 5.0f);
                    shapes.AddShape((DB2DCircle)puksCircle.Clone());
                    break;
                case DBDefaultShapeType.Ball:
                    // A white circle of radius 8 holds seven dark gray spots of radius 1.
                    DB2DCircle ballCircle = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 8.0f);
                    ballCircle.Alias = "Ball";
                    ballCircle.Fill = true;
                    ballCircle.AppearanceInfo.BrushColor = Color.White;
                    ballCircle.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(ballCircle);
                    // Outline is turned off for the spots, unlike the ball body, which keeps a
                    // black pen.
                    DB2DCircle ballSpots = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 1.0f);
                    ballSpots.Alias = "Spots";
                    ballSpots.Outline = false;
                    ballSpots.Fill = true;
                    ballSpots.AppearanceInfo.BrushColor = Color.DarkGray;
                    // Seven clones are taken, at (0,-5), (4,-3), (-4,-2), (0,0), (4,2), (-4,3) and
                    // (0,5). The farthest, at distance 5 from center, stays well inside the
                    // radius-8 body.
                    ballSpots.CenterVector = new DB2DVector(0.0f, -5.0f);
                    shapes.AddShape((DB2DCircle)ballSpots.Clone());
                    ballSpots.CenterVector = new DB2DVector(4.0f, -3.0f);
                    shapes.AddShape((DB2DCircle)ballSpots.Clone());
                    ballSpots.CenterVector = new DB2DVector(-4.0f, -2.0f);
                    shapes.AddShape((DB2DCircle)ballSpots.Clone());
                    ballSpots.CenterVector = new DB2DVector(0.0f, 0.0f);
                    shapes.AddShape((DB2DCircle)ballSpots.Clone());
                    ballSpots.CenterVector = new DB2DVector(4.0f, 2.0f);
                    shapes.AddShape((DB2DCircle)ballSpots.Clone());
                    ballSpots.CenterVector = new DB2DVector(-4.0f, 3.0f);
                    shapes.AddShape((DB2DCircle)ballSpots.Clone());
                    ballSpots.CenterVector = new DB2DVector(0.0f, 5.0f);
                    shapes.AddShape((DB2DCircle)ballSpots.Clone());
                    break;
                case DBDefaultShapeType.HBBall:
                    // Same layout and spot positions as Ball, with a LightSeaGreen body and gold
                    // spots; only the colors and aliases differ.
                    DB2DCircle hbballCircle = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 8.0f);
                    hbballCircle.Alias = "HBBall";
                    hbballCircle.Fill = true;
                    hbballCircle.AppearanceInfo.BrushColor = Color.LightSeaGreen;
                    hbballCircle.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(hbballCircle);
                    DB2DCircle hbballSpots = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 1.0f);
                    hbballSpots.Alias = "Spots";
                    hbballSpots.Outline = false;
                    hbballSpots.Fill = true;
                    hbballSpots.AppearanceInfo.BrushColor = Color.Gold;
                    hbballSpots.CenterVector = new DB2DVector(0.0f, -5.0f);
                    shapes.AddShape((DB2DCircle)hbballSpots.Clone());
                    hbballSpots.CenterVector = new DB2DVector(4.0f, -3.0f);
                    shapes.AddShape((DB2DCircle)hbballSpots.Clone());
                    hbballSpots.CenterVector = new DB2DVector(-4.0f, -2.0f);
                    shapes.AddShape((DB2DCircle)hbballSpots.Clone());
                    hbballSpots.CenterVector = new DB2DVector(0.0f, 0.0f);
                    shapes.AddShape((DB2DCircle)hbballSpots.Clone());
                    hbballSpots.CenterVector = new DB2DVector(4.0f, 2.0f);
                    shapes.AddShape((DB2DCircle)hbballSpots.Clone());
                    hbballSpots.CenterVector = new DB2DVector(-4.0f, 3.0f);
                    shapes.AddShape((DB2DCircle)hbballSpots.Clone());
                    hbballSpots.CenterVector = new DB2DVector(0.0f, 5.0f);
                    shapes.AddShape((DB2DCircle)hbballSpots.Clone());
                    break;
                case DBDefaultShapeType.RugbyBall:
                    // Closed outline of 30 points, mirror-symmetric across both axes, spanning -15
                    // to 15 in X and -8.5 to 8.5 in Y.
                    DB2DPolygon rugbyballPolygon = new DB2DPolygon();
                    rugbyballPolygon.Alias = "RugbyBall";
                    rugbyballPolygon.Fill = true;
                    rugbyballPolygon.AppearanceInfo.BrushColor = Color.Brown;
                    rugbyballPolygon.AppearanceInfo.PenColor = Color.Black;
                    rugbyballPolygon.AddPoint(new DB2DVector(-15.0f, 0f));
                    rugbyballPolygon.AddPoint(new DB2DVector(-15.0f, 1f));
                    rugbyballPolygon.AddPoint(new DB2DVector(-14.5f, 2f));
                    rugbyballPolygon.AddPoint(new DB2DVector(-13.5f, 3f));
                    rugbyballPolygon.AddPoint(new DB2DVector(-12.0f, 4.5f));
                    rugbyballPolygon.AddPoint(new DB2DVector(-10.0f, 5.75f));
                    rugbyballPolygon.AddPoint(new DB2DVector(-8.0f, 7.25f));
                    rugbyballPolygon.AddPoint(new DB2DVector(-3.0f, 8.5f));
                    rugbyballPolygon.AddPoint(new DB2DVector(3.0f, 8.5f));
                    rugbyballPolygon.AddPoint(new DB2DVector(8.0f, 7.25f));
                    rugbyballPolygon.AddPoint(new DB2DVector(10.0f, 5.75f));
                    rugbyballPolygon.AddPoint(new DB2DVector(12.0f, 4.5f));
                    rugbyballPolygon.AddPoint(new DB2DVector(13.5f, 3f));
                    rugbyballPolygon.AddPoint(new DB2DVector(14.5f, 2f));
                    rugbyballPolygon.AddPoint(new DB2DVector(15.0f, 1f));
                    rugbyballPolygon.AddPoint(new DB2DVector(15.0f, 0f));
                    rugbyballPolygon.AddPoint(new DB2DVector(15.0f, -1f));
                    rugbyballPolygon.AddPoint(new DB2DVector(14.5f, -2f));
                    rugbyballPolygon.AddPoint(new DB2DVector(13.5f, -3f));
                    rugbyballPolygon.AddPoint(new DB2DVector(12.0f, -4.5f));
                    rugbyballPolygon.AddPoint(new DB2DVector(10.0f, -5.75f));
                    rugbyballPolygon.AddPoint(new DB2DVector(8.0f, -7.25f));
                    rugbyballPolygon.AddPoint(new DB2DVector(3.0f, -8.5f));
                    rugbyballPolygon.AddPoint(new DB2DVector(-3.0f, -8.5f));
                    rugbyballPolygon.AddPoint(new DB2DVector(-8.0f, -7.25f));
                    rugbyballPolygon.AddPoint(new DB2DVector(-10.0f, -5.75f));
                    rugbyballPolygon.AddPoint(new DB2DVector(-12.0f, -4.5f));
                    rugbyballPolygon.AddPoint(new DB2DVector(-13.5f, -3f));
                    rugbyballPolygon.AddPoint(new DB2DVector(-14.5f, -2f));
                    rugbyballPolygon.AddPoint(new DB2DVector(-15.0f, -1f));
                    shapes.AddShape(rugbyballPolygon);
                    // Lace template: a white vertical stroke from y=-4 to y=-1, starting at x=-5.
                    DB2DLine rugbyballLace = new DB2DLine();
                    rugbyballLace.Alias = "Lace";
                    rugbyballLace.AppearanceInfo.PenColor = Color.White;
                    rugbyballLace.VectorFrom = new DB2DVector(-5.0f, -4.0f);
                    rugbyballLace.VectorTo = new DB2DVector(-5.0f, -1.0f);
                    // Six clones are taken. The template's X is -5, -3, -1, 1, 3 and 5 at the
                    // moment of each Clone call, since both ends move right by 2 after each one.
                    // The six positions are symmetric about x=0.
                    for (int index = 0; index < 6; index++)
                    {
                        shapes.AddShape((DB2DLine)rugbyballLace.Clone());
                        rugbyballLace.VectorFrom.VectorX = rugbyballLace.VectorFrom.VectorX + 2.0f;
                        rugbyballLace.VectorTo.VectorX = rugbyballLace.VectorTo.VectorX + 2.0f;
                    }
                    break;
                case DBDefaultShapeType.Net:
                case DBDefaultShapeType.MaxiNet:
                    // Net and MaxiNet share this geometry. They differ only in the lookup tables:
                    // border size, button zoom, and rotation step (both 45).
                    DB2DLine netLine;
                    // A vertical line at x=-10 spans y -26 to 26 and a shorter one at x=10 spans
                    // -20 to 20. Two horizontal lines at y=25 and y=-25 run from x=-10 to 5. Every
                    // part uses DarkRed at width 2 and the alias "Net".
                    netLine = new DB2DLine(new DB2DVector(-10.0f, -26.0f), new DB2DVector(-10.0f, 26.0f));
                    netLine.Alias = "Net";
                    netLine.AppearanceInfo.PenColor = Color.DarkRed;
                    netLine.AppearanceInfo.PenWidth = 2.0f;
                    shapes.AddShape(netLine);

                    netLine = new DB2DLine(new DB2DVector(10.0f, -20.0f), new DB2DVector(10.0f, 20.0f));
                    netLine.Alias = "Net";
                    netLine.AppearanceInfo.PenColor = Color.DarkRed;
                    netLine.AppearanceInfo.PenWidth = 2.0f;
                    shapes.AddShape(netLine);

                    netLine = new DB2DLine(new DB2DVector(-10.0f, 25.0f), new DB2DVector(5.0f, 25.0f));
                    netLine.Alias = "Net";
                    netLine.AppearanceInfo.PenColor = Color.DarkRed;
                    netLine.AppearanceInfo.PenWidth = 2.0f;
                    shapes.AddShape(netLine);

                    netLine = new DB2DLine(new DB2DVector(-10.0f, -25.0f), new DB2DVector(5.0f, -25f));
                    netLine.Alias = "Net";
                    netLine.AppearanceInfo.PenColor = Color.DarkRed;
                    netLine.AppearanceInfo.PenWidth = 2.0f;
                    shapes.AddShape(netLine);

                    DB2DArc netArc;
                    // Two arcs mirrored across the X axis. Their centers are (3,-18) and (3,18),
                    // both use 7.2, and their angle pairs are 275/70 and 85/-70, where 85 is 360
                    // minus 275 and the second value changes sign.
                    netArc = new DB2DArc(new DB2DVector(3.0f, -18.0f), 7.2f, 275.0f, 70f);
                    netArc.Alias = "Net";
                    netArc.AppearanceInfo.PenColor = Color.DarkRed;
                    netArc.AppearanceInfo.PenWidth = 2.0f;
                    shapes.AddShape(netArc);

                    netArc = new DB2DArc(new DB2DVector(3.0f, 18.0f), 7.2f, 85.0f, -70f);
                    netArc.Alias = "Net";
                    netArc.AppearanceInfo.PenColor = Color.DarkRed;
                    netArc.AppearanceInfo.PenWidth = 2.0f;
                    shapes.AddShape(netArc);

                    break;
                case DBDefaultShapeType.Obstacle:
                    // Top bar at y=-6 from x=-18 to 18 with pen width 3. Two legs drop from its
                    // ends to y=4 and keep the default width.
                    DB2DLine obstacleLine = new DB2DLine(new DB2DVector(-18.0f, -6.0f), new DB2DVector(18.0f, -6.0f));
                    obstacleLine.Alias = "Obstacle";
                    obstacleLine.AppearanceInfo.PenWidth = 3.0f;
                    shapes.AddShape(obstacleLine);

                    DB2DLine obstacleLine2 = new DB2DLine(new DB2DVector(-18.0f, -6.0f), new DB2DVector(-18.0f, 4.0f));
                    obstacleLine2.Alias = "Obstacle";
                    shapes.AddShape(obstacleLine2);

                    DB2DLine obstacleLine3 = new DB2DLine(new DB2DVector(18.0f, -6.0f), new DB2DVector(18.0f, 4.0f));
                    obstacleLine3.Alias = "Obstacle";
                    shapes.AddShape(obstacleLine3);
                    break;
                case DBDefaultShapeType.Text:
                    // A lone empty label. The letter shapes at the end of this switch are the only
                    // other types made of a single text.
                    DB2DBaseText baseText = new DB2DBaseText(new DB2DVector(0.0f, 0.0f), "");
                    baseText.Alias = "Text";
                    shapes.AddShape(baseText);
                    break;
                case DBDefaultShapeType.DoubleCone:
                    // Layout chosen by shapeIndex. -1 is what GetDefaultShape passes for the main
                    // composite, so the main DoubleCone matches index 0. Indices 4 to 7 repeat 0
                    // to 3, so an eight-step cycle goes round the four orientations twice. Any
                    // other index matches no case and leaves the collection empty.
                    switch (shapeIndex)
                    {
                        case -1:
                        case 0:
                        case 4:
                            DB2DPolygon cone00;
                            cone00 = new DB2DPolygon();
                            cone00.Alias = "Cones";
                            cone00.Outline = true;
                            cone00.Fill = true;
                            cone00.AppearanceInfo.BrushColor = Color.Red;
                            cone00.AppearanceInfo.PenColor = Color.Black;
                            // Horizontal pair: two triangles with apexes at (15,-5) and (-15,-5),
                            // each 10 wide at base y=3, joined by a rod between the apexes.
                            cone00.AddPoint(new DB2DVector(15.0f, -5.0f));
                            cone00.AddPoint(new DB2DVector(10.0f, 3.0f));
                            cone00.AddPoint(new DB2DVector(20.0f, 3.0f));
                            shapes.AddShape(cone00);

                            DB2DPolygon cone01;
                            cone01 = new DB2DPolygon();
                            cone01.Alias = "Cones";
                            cone01.Outline = true;
                            cone01.Fill = true;
                            cone01.AppearanceInfo.BrushColor = Color.Red;
                            cone01.AppearanceInfo.PenColor = Color.Black;
                            cone01.AddPoint(new DB2DVector(-15.0f, -5.0f));
                            cone01.AddPoint(new DB2DVector(-20.0f, 3.0f));
                            cone01.AddPoint(new DB2DVector(-10.0f, 3.0f));
                            shapes.AddShape(cone01);

                            DB2DLine line00 = new DB2DLine();
                            line00.Alias = "Rod";
                            line00.VectorFrom = new DB2DVector(15.0f, -5.0f);
                            line00.VectorTo = new DB2DVector(-15.0f, -5f);
                            shapes.AddShape(line00);
                            break;
                        case 2:
                        case 6:
                            // Vertical pair: one apex at (0,7) with its base at y=15, the other
                            // apex at (0,-17) with its base at y=-9. The rod runs between the
                            // apexes.
                            DB2DPolygon cone20 = new DB2DPolygon();
                            cone20.Alias = "Cones";
                            cone20.Outline = true;
                            cone20.Fill = true;
                            cone20.AppearanceInfo.BrushColor = Color.Red;
                            cone20.AppearanceInfo.PenColor = Color.Black;
                            cone20.AddPoint(new DB2DVector(0.0f, 7.0f));
                            cone20.AddPoint(new DB2DVector(-5.0f, 15.0f));
                            cone20.AddPoint(new DB2DVector(5.0f, 15.0f));
                            shapes.AddShape(cone20);

                            DB2DPolygon cone21 = new DB2DPolygon();
                            cone21.Alias = "Cones";
                            cone21.Outline = true;
                            cone21.Fill = true;
                            cone21.AppearanceInfo.BrushColor = Color.Red;
                            cone21.AppearanceInfo.PenColor = Color.Black;
                            cone21.AddPoint(new DB2DVector(0.0f, -17.0f));
                            cone21.AddPoint(new DB2DVector(-5.0f, -9.0f));
                            cone21.AddPoint(new DB2DVector(5.0f, -9.0f));
                            shapes.AddShape(cone21);

                            DB2DLine line20 = new DB2DLine();
                            line20.Alias = "Rod";
                            line20.VectorFrom = new DB2DVector(0.0f, 7.0f);
                            line20.VectorTo = new DB2DVector(0.0f, -17.0f);
                            shapes.AddShape(line20);
                            break;
                        case 1:
                        case 5:
                            // Diagonal pair: apexes at (10,3) and (-10,-13), each with a base 8
                            // units further down in Y. The rod connects the apexes.
                            DB2DPolygon cone10 = new DB2DPolygon();
                            cone10.Alias = "Cones";
                            cone10.Outline = true;
                            cone10.Fill = true;
                            cone10.AppearanceInfo.BrushColor = Color.Red;
                            cone10.AppearanceInfo.PenColor = Color.Black;
                            cone10.AddPoint(new DB2DVector(10.0f, 3.0f));
                            cone10.AddPoint(new DB2DVector(5.0f, 11.0f));
                            cone10.AddPoint(new DB2DVector(15.0f, 11.0f));
                            shapes.AddShape(cone10);

                            DB2DPolygon cone11 = new DB2DPolygon();
                            cone11.Alias = "Cones";
                            cone11.Outline = true;
                            cone11.Fill = true;
                            cone11.AppearanceInfo.BrushColor = Color.Red;
                            cone11.AppearanceInfo.PenColor = Color.Black;
                            cone11.AddPoint(new DB2DVector(-10.0f, -13.0f));
                            cone11.AddPoint(new DB2DVector(-15.0f, -5.0f));
                            cone11.AddPoint(new DB2DVector(-5.0f, -5.0f));
                            shapes.AddShape(cone11);

                            DB2DLine line10 = new DB2DLine();
                            line10.Alias = "Rod";
                            line10.VectorFrom = new DB2DVector(10.0f, 3.0f);
                            line10.VectorTo = new DB2DVector(-10.0f, -13.0f);
                            shapes.AddShape(line10);
                            break;
                        case 3:
                        case 7:
                            // Opposite diagonal: apexes at (10,-13) and (-10,3), again with bases
                            // 8 units further down, and the rod between the apexes.
                            DB2DPolygon cone30 = new DB2DPolygon();
                            cone30.Alias = "Cones";
                            cone30.Outline = true;
                            cone30.Fill = true;
                            cone30.AppearanceInfo.BrushColor = Color.Red;
                            cone30.AppearanceInfo.PenColor = Color.Black;
                            cone30.AddPoint(new DB2DVector(10.0f, -13.0f));
                            cone30.AddPoint(new DB2DVector(5.0f, -5.0f));
                            cone30.AddPoint(new DB2DVector(15.0f, -5.0f));
                            shapes.AddShape(cone30);

                            DB2DPolygon cone31 = new DB2DPolygon();
                            cone31.Alias = "Cones";
                            cone31.Outline = true;
                            cone31.Fill = true;
                            cone31.AppearanceInfo.BrushColor = Color.Red;
                            cone31.AppearanceInfo.PenColor = Color.Black;
                            cone31.AddPoint(new DB2DVector(-10.0f, 3.0f));
                            cone31.AddPoint(new DB2DVector(-15.0f, 11.0f));
                            cone31.AddPoint(new DB2DVector(-5.0f, 11.0f));
                            shapes.AddShape(cone31);

                            DB2DLine line30 = new DB2DLine();
                            line30.Alias = "Rod";
                            line30.VectorFrom = new DB2DVector(10.0f, -13.0f);
                            line30.VectorTo = new DB2DVector(-10.0f, 3.0f);
                            shapes.AddShape(line30);
                            break;
                    }
                    break;
                case DBDefaultShapeType.OverGive:
                    // A radius-4 puck sits between two vertical lines at x=-10 and x=10, each from
                    // y=-17 to 17 at width 2. All three are flagged IsForeShape, and OverGive is
                    // the only type for which GetDefaultShapeForeColorChange returns true.
                    DB2DCircle overgiveCircle = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 4.0f);
                    overgiveCircle.Alias = "Puk";
                    overgiveCircle.IsForeShape = true;
                    overgiveCircle.Fill = true;
                    overgiveCircle.AppearanceInfo.BrushColor = Color.Black;
                    overgiveCircle.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(overgiveCircle);

                    DB2DLine overgiveLine = new DB2DLine(new DB2DVector(-10.0f, -17.0f), new DB2DVector(-10.0f, 17.0f));
                    overgiveLine.Alias = "Lines";
                    overgiveLine.IsForeShape = true;
                    overgiveLine.AppearanceInfo.PenWidth = 2.0f;
                    shapes.AddShape(overgiveLine);

                    DB2DLine overgiveLine2 = new DB2DLine(new DB2DVector(10.0f, -17.0f), new DB2DVector(10.0f, 17.0f));
                    overgiveLine2.Alias = "Lines";
                    overgiveLine2.IsForeShape = true;
                    overgiveLine2.AppearanceInfo.PenWidth = 2.0f;
                    shapes.AddShape(overgiveLine2);
                    break;
                case DBDefaultShapeType.Stick2:
                    // Two strokes: a shaft along y=5 from x=-19 to 13, and a short segment from
                    // its end at (13,5) to (19,-4). Both are fore shapes with width 1.
                    DB2DLine stick2Line = new DB2DLine(new DB2DVector(-19.0f, 5.0f), new DB2DVector(13.0f, 5.0f));
                    stick2Line.Alias = "Stick2";
                    stick2Line.IsForeShape = true;
                    stick2Line.AppearanceInfo.PenWidth = 1.0f;
                    shapes.AddShape(stick2Line);
                    DB2DLine stick2Line2 = new DB2DLine(new DB2DVector(13.0f, 5.0f), new DB2DVector(19.0f, -4.0f));
                    stick2Line2.Alias = "Stick2";
                    stick2Line2.IsForeShape = true;
                    stick2Line2.AppearanceInfo.PenWidth = 1.0f;
                    shapes.AddShape(stick2Line2);
                    break;
                case DBDefaultShapeType.HalfMoon:
                    // Two mirrored strokes, from (-19,-4) to (-4,7) and from (19,-4) to (4,7).
                    // Their lower ends stop 8 units apart instead of meeting.
                    DB2DLine halfMoonLine = new DB2DLine(new DB2DVector(-19.0f, -4.0f), new DB2DVector(-4.0f, 7.0f));
                    halfMoonLine.Alias = "HalfMoon";
                    halfMoonLine.IsForeShape = true;
                    halfMoonLine.AppearanceInfo.PenWidth = 1.0f;
                    shapes.AddShape(halfMoonLine);
                    DB2DLine halfMoonLine2 = new DB2DLine(new DB2DVector(19.0f, -4.0f), new DB2DVector(4.0f, 7.0f));
                    halfMoonLine2.Alias = "HalfMoon";
                    halfMoonLine2.IsForeShape = true;
                    halfMoonLine2.AppearanceInfo.PenWidth = 1.0f;
                    shapes.AddShape(halfMoonLine2);
                    break;
                case DBDefaultShapeType.Rectangle:
                    // The four outline primitives (Rectangle, Circle, Ellipse, Polygon) have Fill
                    // false and a black pen. Their sizes come from 30 and 30, radius 15, 38 and
                    // 24, and a five-point outline.
                    DB2DRectangle rectangleRectangle = new DB2DRectangle(new DB2DVector(0.0f, 0.0f), 30.0f, 30.0f);
                    rectangleRectangle.Alias = "Rectangle";
                    rectangleRectangle.Fill = false;
                    rectangleRectangle.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(rectangleRectangle);
                    break;
                case DBDefaultShapeType.Circle:
                    DB2DCircle rectangleCircle = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 15.0f);
                    rectangleCircle.Alias = "Circle";
                    rectangleCircle.Fill = false;
                    rectangleCircle.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(rectangleCircle);
                    break;
                case DBDefaultShapeType.Ellipse:
                    DB2DEllipse rectangleEllipse = new DB2DEllipse(new DB2DVector(0.0f, 0.0f), 38.0f, 24.0f);
                    rectangleEllipse.Alias = "Ellipse";
                    rectangleEllipse.Fill = false;
                    rectangleEllipse.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(rectangleEllipse);
                    break;
                case DBDefaultShapeType.Polygon:
                    DB2DPolygon polygonPolygon = new DB2DPolygon();
                    polygonPolygon.Alias = "Polygon";
                    polygonPolygon.Fill = false;
                    polygonPolygon.AppearanceInfo.PenColor = Color.Black;
                    // Five points, symmetric about x=0, from the top at (0,-15) down to a bottom
                    // edge at y=15 between x=-8 and 8.
                    polygonPolygon.AddPoint(new DB2DVector(0.0f, -15.0f));
                    polygonPolygon.AddPoint(new DB2DVector(-15.0f, -2.0f));
                    polygonPolygon.AddPoint(new DB2DVector(-8.0f, 15.0f));
                    polygonPolygon.AddPoint(new DB2DVector(8.0f, 15.0f));
                    polygonPolygon.AddPoint(new DB2DVector(15.0f, -2.0f));
                    shapes.AddShape(polygonPolygon);
                    break;
                case DBDefaultShapeType.BBForward:
                    // The basketball markers keep Fill true with Color.Transparent, whose alpha is
                    // 0, so only the black outline and label show.
                    DB2DCircle bbforwardCircle = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 13.0f);
                    bbforwardCircle.Alias = "BBForward";
                    bbforwardCircle.Outline = true;
                    bbforwardCircle.Fill = true;
                    bbforwardCircle.AppearanceInfo.BrushColor = Color.Transparent;
                    bbforwardCircle.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(bbforwardCircle);
                    DB2DBaseText bbforwardText = new DB2DBaseText(new DB2DVector(0.0f, 0.0f), "");
                    bbforwardText.Alias = "Text";
                    shapes.AddShape(bbforwardText);
                    break;
                case DBDefaultShapeType.BBForwardChangedStanding:
                    DB2DCircle bbforwardcsCircle = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 13.0f);
                    bbforwardcsCircle.Alias = "BBForwardChangedStanding";
                    bbforwardcsCircle.Outline = true;
                    bbforwardcsCircle.Fill = true;
                    bbforwardcsCircle.AppearanceInfo.BrushColor = Color.Transparent;
                    bbforwardcsCircle.AppearanceInfo.PenColor = Color.Black;
                    // Apart from its alias, the dashed pen is the only difference from BBForward.
                    bbforwardcsCircle.AppearanceInfo.PenDashStyle = DashStyle.Dash;
                    shapes.AddShape(bbforwardcsCircle);
                    DB2DBaseText bbforwardcsText = new DB2DBaseText(new DB2DVector(0.0f, 0.0f), "");
                    bbforwardcsText.Alias = "Text";
                    shapes.AddShape(bbforwardcsText);
                    break;
                case DBDefaultShapeType.BBForwardWithDirection:
                    // Every X coordinate in this case is shifted by this -3, which moves the
                    // circle to (-3,0) and the direction strokes with it.
                    // GetDefaultShapeTextCenter returns (-3,0) to match.
                    float bbwithdirectionOffset = -3.0f;
                    DB2DCircle bbforwarddwithdirectionCircle = new DB2DCircle(new DB2DVector(0.0f + bbwithdirectionOffset, 0.0f), 13.0f);
                    bbforwarddwithdirectionCircle.Alias = "BBForwardWithDirection";
                    bbforwarddwithdirectionCircle.Outline = true;
                    bbforwarddwithdirectionCircle.Fill = true;
                    bbforwarddwithdirectionCircle.AppearanceInfo.BrushColor = Color.Transparent;
                    bbforwarddwithdirectionCircle.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(bbforwarddwithdirectionCircle);

                    // Long stroke from (7,8.6) to (19,-12.4) once the offset is applied.
                    DB2DLine bbforwarddwithdirectionLine = new DB2DLine(new DB2DVector(10.0f + bbwithdirectionOffset, 8.6f), new DB2DVector(22.0f + bbwithdirectionOffset, -12.4f));
                    bbforwarddwithdirectionLine.Alias = "BBForwardWithDirection";
                    bbforwarddwithdirectionLine.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(bbforwarddwithdirectionLine);

                    // Four short strokes start near (17,-7.4) after the offset (one starts at
                    // 16.5). They end at (14,-11.4), (20,-5.4), (20.5,-10.9) and (21.5,-8.4).
                    DB2DLine bbforwarddwithdirectionLine2 = new DB2DLine(new DB2DVector(20.0f + bbwithdirectionOffset, -7.4f), new DB2DVector(17.0f + bbwithdirectionOffset, -11.4f));
                    bbforwarddwithdirectionLine2.Alias = "BBForwardWithDirection";
                    bbforwarddwithdirectionLine2.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(bbforwarddwithdirectionLine2);
                    DB2DLine bbforwarddwithdirectionLine3 = new DB2DLine(new DB2DVector(20.0f + bbwithdirectionOffset, -7.4f), new DB2DVector(23.0f + bbwithdirectionOffset, -5.4f));
                    bbforwarddwithdirectionLine3.Alias = "BBForwardWithDirection";
                    bbforwarddwithdirectionLine3.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(bbforwarddwithdirectionLine3);

                    DB2DLine bbforwarddwithdirectionLine4 = new DB2DLine(new DB2DVector(19.5f + bbwithdirectionOffset, -7.4f), new DB2DVector(23.5f + bbwithdirectionOffset, -10.9f));
                    bbforwarddwithdirectionLine4.Alias = "BBForwardWithDirection";
                    bbforwarddwithdirectionLine4.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(bbforwarddwithdirectionLine4);
                    DB2DLine bbforwarddwithdirectionLine5 = new DB2DLine(new DB2DVector(20 + bbwithdirectionOffset, -7.4f), new DB2DVector(24.5f + bbwithdirectionOffset, -8.4f));
                    bbforwarddwithdirectionLine5.Alias = "BBForwardWithDirection";
                    bbforwarddwithdirectionLine5.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(bbforwarddwithdirectionLine5);
                    
                    // The text stays at (0,0) and is not shifted; the text center from
                    // GetDefaultShapeTextCenter carries the offset instead.
                    DB2DBaseText bbforwarddwithdirectionText = new DB2DBaseText(new DB2DVector(0.0f, 0.0f), "");
                    bbforwarddwithdirectionText.Alias = "Text";
                    shapes.AddShape(bbforwarddwithdirectionText);
                    break;
                case DBDefaultShapeType.BBDefender:
                    // Same 30 by 25 triangle as Defender's, but 2 units higher: apex at (0,-15),
                    // base at y=10.
                    DB2DPolygon bbdefenderPolygon = new DB2DPolygon();
                    bbdefenderPolygon.Alias = "BBDefender";
                    bbdefenderPolygon.Fill = true;
                    bbdefenderPolygon.AppearanceInfo.BrushColor = Color.Transparent;
                    bbdefenderPolygon.AppearanceInfo.PenColor = Color.Black;
                    bbdefenderPolygon.AddPoint(new DB2DVector(0.0f, -15.0f));
                    bbdefenderPolygon.AddPoint(new DB2DVector(-15.0f, 10.0f));
                    bbdefenderPolygon.AddPoint(new DB2DVector(15.0f, 10.0f));
                    shapes.AddShape(bbdefenderPolygon);
                    DB2DBaseText bbdefenderText = new DB2DBaseText(new DB2DVector(0.0f, 0.0f), "");
                    bbdefenderText.Alias = "Text";
                    shapes.AddShape(bbdefenderText);
                    break;
                case DBDefaultShapeType.BBDefenderChangedStanding:
                    DB2DPolygon bbdefendercsPolygon = new DB2DPolygon();
                    bbdefendercsPolygon.Alias = "BBDefenderChangedStanding";
                    bbdefendercsPolygon.Fill = true;
                    bbdefendercsPolygon.AppearanceInfo.BrushColor = Color.Transparent;
                    bbdefendercsPolygon.AppearanceInfo.PenColor = Color.Black;
                    // Dashed copy of BBDefender's triangle.
                    bbdefendercsPolygon.AppearanceInfo.PenDashStyle = DashStyle.Dash;
                    bbdefendercsPolygon.AddPoint(new DB2DVector(0.0f, -15.0f));
                    bbdefendercsPolygon.AddPoint(new DB2DVector(-15.0f, 10.0f));
                    bbdefendercsPolygon.AddPoint(new DB2DVector(15.0f, 10.0f));
                    shapes.AddShape(bbdefendercsPolygon);
                    DB2DBaseText bbdefendercsText = new DB2DBaseText(new DB2DVector(0.0f, 0.0f), "");
                    bbdefendercsText.Alias = "Text";
                    shapes.AddShape(bbdefendercsText);
                    break;
                case DBDefaultShapeType.BBDefenderStressedStanding:
                    DB2DPolygon bbdefenderstressedstandingPolygon = new DB2DPolygon();
                    bbdefenderstressedstandingPolygon.Alias = "BBDefenderChangedStanding";
                    bbdefenderstressedstandingPolygon.Fill = true;
                    bbdefenderstressedstandingPolygon.AppearanceInfo.BrushColor = Color.Transparent;
                    bbdefenderstressedstandingPolygon.AppearanceInfo.PenColor = Color.Black;
                    // Same triangle as BBDefender, with a solid pen. Two extra strokes start 0.3
                    // outside each base corner at (±15.3,10) and run 10 units up and outward to
                    // (±25.3,0).
                    bbdefenderstressedstandingPolygon.AddPoint(new DB2DVector(0.0f, -15.0f));
                    bbdefenderstressedstandingPolygon.AddPoint(new DB2DVector(-15.0f, 10.0f));
                    bbdefenderstressedstandingPolygon.AddPoint(new DB2DVector(15.0f, 10.0f));
                    shapes.AddShape(bbdefenderstressedstandingPolygon);
                    DB2DLine bbdefenderstressedstandingLine = new DB2DLine(new DB2DVector(-15.3f, 10f), new DB2DVector(-25.3f, 0.0f));
                    bbdefenderstressedstandingLine.Alias = "BBDefenderChangedStanding";
                    bbdefenderstressedstandingLine.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(bbdefenderstressedstandingLine);
                    DB2DLine bbdefenderstressedstandingLine2 = new DB2DLine(new DB2DVector(15.3f, 10f), new DB2DVector(25.3f, 0.0f));
                    bbdefenderstressedstandingLine2.Alias = "BBDefenderChangedStanding";
                    bbdefenderstressedstandingLine2.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(bbdefenderstressedstandingLine2);
                    DB2DBaseText bbdefenderstressedstandingText = new DB2DBaseText(new DB2DVector(0.0f, 0.0f), "");
                    bbdefenderstressedstandingText.Alias = "Text";
                    shapes.AddShape(bbdefenderstressedstandingText);
                    break;
                case DBDefaultShapeType.BBBall:
                    // A smaller brown ball of radius 6, with no text.
                    DB2DCircle bbballCircle = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 6.0f);
                    bbballCircle.Alias = "BBBall";
                    bbballCircle.Fill = true;
                    bbballCircle.AppearanceInfo.BrushColor = Color.Brown;
                    bbballCircle.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(bbballCircle);
                    break;
                case DBDefaultShapeType.BBCoach:
                    DB2DCircle bbcoachCircle = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 13.0f);
                    bbcoachCircle.Alias = "BBCoach";
                    bbcoachCircle.Outline = true;
                    bbcoachCircle.Fill = true;
                    bbcoachCircle.AppearanceInfo.BrushColor = Color.Transparent;
                    bbcoachCircle.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(bbcoachCircle);
                    // Two diagonals, from (-9,-9) to (9,9) and from (9,-9) to (-9,9), form an X
                    // inside the radius-13 circle. Their ends lie about 12.7 from the center, just
                    // inside the circle.
                    DB2DLine bbcoachLine = new DB2DLine(new DB2DVector(-9.0f, -9.0f), new DB2DVector(9f, 9f));
                    bbcoachLine.Alias = "BBCoach";
                    bbcoachLine.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(bbcoachLine);
                    DB2DLine bbcoachLine2 = new DB2DLine(new DB2DVector(9f, -9.0f), new DB2DVector(-9.0f, 9f));
                    bbcoachLine2.Alias = "BBCoach";
                    bbcoachLine2.AppearanceInfo.PenColor = Color.Black;
                    shapes.AddShape(bbcoachLine2);
                    break;
                case DBDefaultShapeType.FootBallUSQB:
                case DBDefaultShapeType.FootBallUSRB:
                case DBDefaultShapeType.FootBallUSWR:
                case DBDefaultShapeType.FootBallUSTE:
                case DBDefaultShapeType.FootBallUSOL:
                case DBDefaultShapeType.FootBallUSDL:
                case DBDefaultShapeType.FootBallUSLB:
                case DBDefaultShapeType.FootBallUSDB:
                case DBDefaultShapeType.FootBallUSK:
                case DBDefaultShapeType.FootBallUSP:
                case DBDefaultShapeType.Center:
                case DBDefaultShapeType.LeftWing:
                case DBDefaultShapeType.RightWing:
                case DBDefaultShapeType.LeftDefender:
                case DBDefaultShapeType.RightDefender:
                case DBDefaultShapeType.BasicStance:
                case DBDefaultShapeType.Butterfly:
                case DBDefaultShapeType.OneKneeDown:
                case DBDefaultShapeType.FootBallL:
                case DBDefaultShapeType.FootBallSP:
                case DBDefaultShapeType.FootBallD:
                case DBDefaultShapeType.FootBallMF:
                case DBDefaultShapeType.FootBallDM:
                case DBDefaultShapeType.FootBallW:
                case DBDefaultShapeType.FootBallF:
                case DBDefaultShapeType.FootBallS:
                    // The three stance types (BasicStance, Butterfly, OneKneeDown) get a
                    // horizontal line at y=8 from x=-14 to 12 instead of a circle. They are also
                    // the only types in this group with rotation enabled, at 15-degree steps.
                    if (shapeType == DBDefaultShapeType.BasicStance ||
                        shapeType == DBDefaultShapeType.Butterfly ||
                        shapeType == DBDefaultShapeType.OneKneeDown)
                    {
                        DB2DLine lineBasicStance = new DB2DLine();
                        lineBasicStance.AppearanceInfo.PenColor = Color.Black;
                        // The alias is the enum name, so the appearance key for this line ends in
                        // e.g. ";Butterfly".
                        lineBasicStance.Alias = shapeType.ToString();
                        lineBasicStance.VectorFrom = new DB2DVector(-14.0f, 8.0f);
                        lineBasicStance.VectorTo = new DB2DVector(12.0f, 8.0f);
                        shapes.AddShape(lineBasicStance);
                    }
                    else
                    {
                        // Every other type in the group gets a transparent radius-13 circle whose
                        // alias is the enum name, e.g. "FootBallUSQB". Each type therefore has its
                        // own appearance key for the outline.
                        DB2DCircle shapeCircle = new DB2DCircle(new DB2DVector(0.0f, 0.0f), 13.0f);
                        shapeCircle.Outline = true;
                        shapeCircle.Fill = true;
                        shapeCircle.Alias = shapeType.ToString();
                        shapeCircle.AppearanceInfo.BrushColor = Color.Transparent;
                        shapeCircle.AppearanceInfo.PenColor = Color.Black;
                        shapes.AddShape(shapeCircle);
                    }

                    // Shared label for the group, at (0.4,0.4) with font size 10. Its text is
                    // picked from the type below, so FootBallUSQB shows "QB" and OneKneeDown shows
                    // "1KD". Its alias is "Text" for every type here.
                    DB2DBaseText shapeText = new DB2DBaseText(new DB2DVector(0.4f, 0.4f), "");
                    shapeText.Alias = "Text";
                    shapeText.AppearanceInfo.FontInfo.Size = 10.0f;
                    switch (shapeType)
                    {
                        case DBDefaultShapeType.FootBallUSQB:
                            shapeText.Text = "QB";
                            break;
                        case DBDefaultShapeType.FootBallUSRB:
                            shapeText.Text = "RB";
                            break;
                        case DBDefaultShapeType.FootBallUSWR:
                            shapeText.Text = "WR";
                            break;
                        case DBDefaultShapeType.FootBallUSTE:
                            shapeText.Text = "TE";
                            break;
                        case DBDefaultShapeType.FootBallUSOL:
                            shapeText.Text = "OL";
                            break;
                        case DBDefaultShapeType.FootBallUSDL:
                            shapeText.Text = "DL";
                            break;
                        case DBDefaultShapeType.FootBallUSLB:
                            shapeText.Text = "LB";
                            break;
                        case DBDefaultShapeType.FootBallUSDB:
                            shapeText.Text = "DB";
                            break;
                        case DBDefaultShapeType.FootBallUSK:
                            shapeText.Text = "K";
                            break;
                        case DBDefaultShapeType.FootBallUSP:
                            shapeText.Text = "P";
                            break;
                        case DBDefaultShapeType.Center:
                            shapeText.Text = "CE";
                            break;
                        case DBDefaultShapeType.LeftWing:
                            shapeText.Text = "LW";
                            break;
                        case DBDefaultShapeType.RightWing:
                            shapeText.Text = "RW";
                            break;
                        case DBDefaultShapeType.LeftDefender:
                            shapeText.Text = "LD";
                            break;
                        case DBDefaultShapeType.RightDefender:
                            shapeText.Text = "RD";
                            break;
                        case DBDefaultShapeType.BasicStance:
                            shapeText.Text = "BS";
                            break;
                        case DBDefaultShapeType.Butterfly:
                            shapeText.Text = "BF";
                            break;
                        case DBDefaultShapeType.OneKneeDown:
                            shapeText.Text = "1KD";
                            break;
                        case DBDefaultShapeType.FootBallL:
                            shapeText.Text = "L";
                            break;
                        case DBDefaultShapeType.FootBallSP:
                            shapeText.Text = "SP";
                            break;
                        case DBDefaultShapeType.FootBallD:
                            shapeText.Text = "B";
                            break;
                        case DBDefaultShapeType.FootBallMF:
                            shapeText.Text = "MF";
                            break;
                        case DBDefaultShapeType.FootBallDM:
                            shapeText.Text = "DM";
                            break;
                        case DBDefaultShapeType.FootBallW:
                            shapeText.Text = "W";
                            break;
                        case DBDefaultShapeType.FootBallF:
                            shapeText.Text = "F";
                            break;
                        case DBDefaultShapeType.FootBallS:
                            shapeText.Text = "S";
                            break;
                    }
                    // Added after the circle or line, so the label follows the outline in the
                    // collection.
                    shapes.AddShape(shapeText);
                    break;
                case DBDefaultShapeType.ShapeX:
                case DBDefaultShapeType.ShapeF:
                case DBDefaultShapeType.ShapeD:
                case DBDefaultShapeType.ShapeG:
                case DBDefaultShapeType.ShapeC:
                    // Letter shapes are a single text whose label is the type name with "Shape"
                    // removed, so ShapeX shows "X". Unlike the position labels, the alias is the
                    // type name rather than "Text".
                    DB2DBaseText shapeXFDGCText = new DB2DBaseText(new DB2DVector(0.4f, 0.4f), "");
                    shapeXFDGCText.Alias = shapeType.ToString();
                    shapeXFDGCText.AppearanceInfo.FontInfo.Size = 10.0f;
                    shapeXFDGCText.Text = shapeType.ToString().Replace("Shape", "");
                    shapes.AddShape(shapeXFDGCText);
                    break;
            }
            // Returned even when no case matched, so callers get an empty collection rather than
            // null for unlisted types.
            return (shapes);
        }
    }
}
