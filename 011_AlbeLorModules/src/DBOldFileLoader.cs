/*
 * Converts binary files in an older format into the current module objects: graphics practises
 * (plays), text practises, training plans, plan depositories, player cards and diaries. A loader
 * opens a file, reads a leading Int32 version, picks from the version constants which sections are
 * present, and then reads the fields in exactly the order they were written. Text and image blocks
 * are read through the shared GetString, GetStringListText and GetImage helpers. The loaders catch
 * exceptions, log them with DBLogWorker, return null or stop, and close the stream in a finally
 * block. LoadPlan resolves its practise links through the two static conversion tables, so those
 * must be filled before it runs.
 */
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Global;
using AlbeLor.LogLogic;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing;

namespace AlbeLor.Modules
{
    /// <summary>
    /// Stateless apart from the two conversion tables, so every loader reads a whole file in one
    /// call and hands back a freshly built module, or writes the converted files itself.
    /// </summary>
    public static class DBOldFileLoader
    {
        #region Constants

        /// <summary>
        /// Overall version bands read from the first Int32 of a file: band 1 is 100–104 and band 2
        /// is 105–155; the value 999 is tested separately by the loaders.
        /// </summary>
        public const int Ver1From = 100;
        public const int Ver1To = 104;
        public const int Ver2From = 105;
        public const int Ver2To = 155;

        /// <summary>
        /// Graphics-practise bands: LoadGraphicsPractise rejects 105–123 and converts only 130–155,
        /// so 124–129 match neither band and also end in a null result.
        /// </summary>
        public const int Ver2GMFrom = 105;
        public const int Ver2GMTo = 123;
        public const int Ver3GMFrom = 130;
        public const int Ver3GMTo = 155;

        /// <summary>
        /// Bands for the newer plan formats; LoadPlanDepository reads content only for 132 to
        /// Ver4TPATo (155).
        /// </summary>
        public const int Ver2TPAFrom = 105;
        public const int Ver2TPATo = 123;
        public const int Ver3TPAFrom = 130;
        public const int Ver3TPATo = 131;
        public const int Ver4TPAFrom = 132;
        public const int Ver4TPATo = 155;

        /// <summary>
        /// From version 132 a plan file also carries text blocks and a header after its items
        /// (checked in LoadPlan together with version != 999).
        /// </summary>
        public const int Ver3TPFrom = 132;
        public const int Ver3TPTo = 155;

        #endregion

        #region PlayGroundKeys

        /// <summary>
        /// Maps a normalised legacy graphics-practise path to the key stored in a new DBPlanLink of
        /// kind "Plays"; LoadPlan only reads it, so it has to be filled beforehand.
        /// </summary>
        private static Dictionary<string, string> playsConversionFileTable;
        public static Dictionary<string, string> PlaysConversionFileTable
        {
            // Created lazily, so callers never see null; assigning null makes the next read create
            // a new empty table.
            get
            {
                if (playsConversionFileTable == null)
                    playsConversionFileTable = new Dictionary<string, string>();
                return playsConversionFileTable;
            }
            set { playsConversionFileTable = value; }
        }

        /// <summary>
        /// Same role as PlaysConversionFileTable for "Text practise" lines, but LoadPlan looks keys
        /// up without any normalisation, so the keys must match the note line text exactly.
        /// </summary>
        private static Dictionary<string, string> textPractisesConversionFileTable;
        public static Dictionary<string, string> TextPractisesConversionFileTable
        {
            get
            {
                if (textPractisesConversionFileTable == null)
                    textPractisesConversionFileTable = new Dictionary<string, string>();
                return textPractisesConversionFileTable;
            }
            set { textPractisesConversionFileTable = value; }
        }

        #endregion

        #region Test Read

        /// <summary>
        /// Opens the file and reads its first byte, returning nothing; the only observable effect
        /// is an exception for a missing or empty file.
        /// </summary>
        public static void TestRead(string filePath)
        {
            FileStream fw = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            BinaryReader reader = new BinaryReader(fw);
            byte b = reader.ReadByte();
        }

        #endregion

        #region Graphics Practise load

        /// <summary>
        /// Converts a legacy graphics practise into a DBModulePlays with a single play; returns
        /// null for a missing file, a rejected or unknown version, or any read error (which is
        /// logged).
        /// </summary>
        public static DBModulePlays LoadGraphicsPractise(string filePath)
        {
            if (!File.Exists(filePath))
                return null;
            FileStream stream = null;
            try
            {
                // Insert FileModule
                DBModulePlays module = new DBModulePlays();
                // The module is named after the file name without extension, and the play list is
                // reset so that fileData[0] is the one play added next.
                module.CreateData(Path.GetFileNameWithoutExtension(filePath), "", false);
                DBModuleFileDataPlays fileData = module.ModuleData;
                fileData.Plays.Clear();
                fileData.AddPlay(DBCurrent.Translator.SimpleWords.Play);
                DBPlaysItem playItem = fileData[0];


                stream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                BinaryReader reader = new BinaryReader(stream);

                // After the version the layout is: description lines, keyword lines, figures,
                // lines, one skipped byte, and the playground name.
                int version = reader.ReadInt32();
                // 999, band 1 and the early band 2 range (105–123) are rejected before anything
                // else is read.
                if (version == 999 || (version >= Ver1From && version <= Ver1To) || (version >= Ver2GMFrom && version <= Ver2GMTo))
                    return null;
                if (version >= Ver3GMFrom && version <= Ver3GMTo)
                {
                    fileData.Description = GetStringListText(reader, stream);
                    fileData.KeyWords = GetStringListText(reader, stream);
                    GetFigures(version, reader, playItem);
                    GetLines(version, reader, playItem);
                    // A single byte sits between the line records and the playground name and is
                    // consumed only to keep the reader aligned.
                    reader.ReadByte();
                    string playgroundName = GetString(reader, stream);
                    // Legacy playground names are translated to current keys; unknown names pass
                    // through trimmed.
                    playItem.PlayGroundKey = ConvertPlayGroundName(playgroundName);
                    return module;
                }
            }
            catch(Exception e)
            {
                DBLogWorker.LogError(string.Format("Chyba pri konverzi her: '{0}'", filePath), e);
                return null;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            // Reached for versions outside every band tested above, e.g. 127 or 160.
            return null;
        }

        /// <summary>
        /// Translates a legacy playground name into a current playground key. The input is trimmed
        /// first and matched case-sensitively, so " basketball_half " becomes "BasketBallHalf", but
        /// "Basketball_half" falls to the default case. Several legacy spellings, including some
        /// Czech ones, map to the same key. A null argument throws here, and LoadGraphicsPractise
        /// catches and logs that.
        /// </summary>
        private static string ConvertPlayGroundName(string playGroundKey)
        {
            playGroundKey = playGroundKey.Trim();
            switch (playGroundKey)
            {
                case "icehockey":
                case "icehockey_eu_all":
                case "icehockey_white":
                    return "IceHockey";
                case "icehockey_half":
                case "icehockey_eu_half":
                case "icehockey_half_white":
                    return "IceHockeyHalf";
                case "icehockey_part":
                case "icehockey_eu_part":
                case "icehockey_part_white":
                    return "IceHockeyZone";
                case "icehockey_middle":
                case "icehockey_eu_middle":
                case "icehockey_middle_white":
                    return "IceHockeyMiddle";
                case "icehockey_goal1":
                    return "IceHockeyGoalZone1";
                case "icehockey_goal2":
                    return "IceHockeyGoalZone2";
                case "icehockey_nhl":
                    return "IceHockeyNhl";
                case "icehockey_nhl_goalie":
                    return "IceHockeyNhlGoalZone1";
                case "icehockey_nhl_half":
                    return "IceHockeyNhlHalf";
                case "icehockey_nhl_part":
                    return "IceHockeyNhlZone";

                case "inlinehockey":
                    return "InlineHockey";
                case "inlinehockey_half":
                    return "InlineHockeyHalf";

                case "basketball":
                    return "BasketBall";
                case "basketball_half":
                    return "BasketBallHalf";

                case "floorball":
                    return "FloorBall";
                case "floorball_half":
                    return "FloorBallHalf";

                case "boxlacrosse":
                case "hriste box cele":
                    return "BoxLacrosse";
                case "boxlacrosse_half":
                    return "BoxLacrosseHalf";
                case "boxlacrosse_part":
                case "box tretina":
                case "hriste box tretina":
                    return "BoxLacrosseZone";
                case "boxlacrosse_lines":
                    return "BoxLacrosseZones";
                case "hriste box cele - metodika obrana":
                    return "BoxLacrosseMetodicsDefence";
                case "hriste box celé - metodika komplet":
                    return "BoxLacrosseWholeMetodics";
                case "hriste box tretina - metodika obrana":
                case "box tretina - metodika obrana":
                    return "BoxLacrosseZoneMetodicsDefence";
                case "hriste box tretina - metodika utok":
                    return "BoxLacrosseZoneMetodicsOfence";
                case "fieldlacrosse":
                    return "FiledLacrosse";

                case "football":
                    return "FootBall";
                case "football_half":
                case "soccer_half":
                    return "FootBallHalfDown";
                case "football_part":
                case "soccer_part":
                    return "FootBallZone";
                case "2d_all_white":
                    return "FootBallOld";
                case "2d_all_green":
                    return "FootBallOldGreen";
                case "2d_all_lgreen":
                    return "FootBallOldLGreen";
                case "2d_half_down_white":
                    return "FootBallOldHalfDown";
                case "2d_half_down_green":
                    return "FootBallOldHalfDownGreen";
                case "2d_half_down_lgreen":
                    return "FootBallOldHalfDownLGreen";
                case "2d_half_up_white":
                    return "FootBallOldHalfUp";
                case "2d_half_up_green":
                    return "FootBallOldHalfUpGreen";
                case "2d_half_up_lgreen":
                    return "FootBallOldHalfUpLGreen";
                case "2d_part_down_white":
                    return "FootBallOldZoneDown";
                case "2d_part_down_green":
                    return "FootBallOldZoneDownGreen";
                case "2d_part_down_lgreen":
                    return "FootBallOldZoneDownLGreen";
                case "2d_part_up_white":
                    return "FootBallOldZoneUp";
                case "2d_part_up_green":
                    return "FootBallOldZoneUpGreen";
                case "2d_part_up_lgreen":
                    return "FootBallOldZoneUpLGreen";
                case "3d_all_horizontal_white":
                    return "FootBallOldHorizontal3D";
                case "3d_all_horizontal_green":
                    return "FootBallOldHorizontal3DGreen";
                case "3d_all_horizontal_lgreen":
                    return "FootBallOldHorizontal3DLGreen";
                case "3d_all_vertical_white":
                    return "FootBallOldVertical3D";
                case "3d_all_vertical_green":
                    return "FootBallOldVertical3DGreen";
                case "3d_all_vertical_lgreen":
                    return "FootBallOldVertical3DLGreen";
                case "3d_half_left_white":
                    return "FootBallOldHalfLeft3D";
                case "3d_half_left_green":
                    return "FootBallOldHalfLeft3DGreen";
                case "3d_half_left_lgreen":
                    return "FootBallOldHalfLeft3DLGreen";
                case "3d_half_up_white":
                    return "FootBallOldHalfUp3D";
                case "3d_half_up_green":
                    return "FootBallOldHalfUp3DGreen";
                case "3d_half_up_lgreen":
                    return "FootBallOldHalfUp3DLGreen";
                case "3d_half_down_white":
                    return "FootBallOldHalfDown3D";
                case "3d_half_down_green":
                    return "FootBallOldHalfDown3DGreen";
                case "3d_half_down_lgreen":
                    return "FootBallOldHalfDown3DLGreen";
                case "3d_part_up_white":
                    return "FootBallOldZoneUp3D";
                case "3d_part_up_green":
                    return "FootBallOldZoneUp3DGreen";
                case "3d_part_up_lgreen":
                    return "FootBallOldZoneUp3DLGreen";
                case "3d_part_down_white":
                    return "FootBallOldZoneDown3D";
                case "3d_part_down_green":
                    return "FootBallOldZoneDown3DGreen";
                case "3d_part_down_lgreen":
                    return "FootBallOldZoneDown3DLGreen";

                case "free":
                    return "FreePlayGround";
                case "free_green":
                case "2d_free_green":
                    return "FreePlayGroundGreen";
                case "free_lgreen":
                case "2d_free_lgreen":
                    return "FreePlayGroundLGreen";

                case "volleyball":
                    return "VolleyBall";
                case "volleyball_half":
                    return "VolleyBallHalf";

                case "handball":
                    return "HandBall";
                case "handball_half":
                    return "HandBallHalf";
                case "handball_part":
                    return "HandBallZone";
                // Names without a mapping are returned trimmed rather than rejected, so the caller
                // always gets a key.
                default:
                    return playGroundKey;
            }
        }

        /// <summary>
        /// Reads an Int32 count and then that many figure records, adding each non-null shape to
        /// the play; a null figure is skipped but its bytes have still been consumed, so later
        /// records stay aligned.
        /// </summary>
        public static void GetFigures(int version, BinaryReader reader, DBPlaysItem playItem)
        {
            List<object> figures = new List<object>();
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                DB2DVectorCompositeShapeBase shape = GetFigure(version, reader);
                if (shape != null)
                    playItem.AddShape(shape);
            }
        }

        /// <summary>
        /// Reads one figure record and builds the matching vector shape, or returns null. For band
        /// 1 and 999 the record is a byte, two Int32 values, a byte and a string; it is consumed
        /// and nothing is built. For band 2 the record is a type byte, two Double coordinates (the
        /// shape centre), a rotation/variant byte and a description string, and the type decides
        /// how the shape is obtained.
        /// </summary>
        public static DB2DVectorCompositeShape GetFigure(int version, BinaryReader reader)
        {
            // 999 is greater than Ver2To, so after this skip it falls through to the final return
            // null, just like band 1.
            if (version == 999 || version <= Ver1To)
            {
                reader.ReadByte();
                reader.ReadInt32();
                reader.ReadInt32();
                reader.ReadByte();
                GetString(reader, null);
            }

            if (version >= Ver2From && version <= Ver2To)
            {
                // The byte is cast directly to DBDefaultShapeType, so the old numbering must match
                // the enum values.
                DBDefaultShapeType figureType = (DBDefaultShapeType)reader.ReadByte();

                float xEnd = Convert.ToSingle(reader.ReadDouble());
                float yEnd = Convert.ToSingle(reader.ReadDouble());
                byte rotationIndex = reader.ReadByte();
                string description = GetString(reader, null);

                switch (figureType)
                {
                    case DBDefaultShapeType.FootBallPlayer:
                        // For players the description holds an old image path from which pose,
                        // variant and jersey index are taken (see GetFootBallPlayer); if that
                        // conversion fails the figure is dropped.
                        DB2DVectorCompositeShape fbShapePlayer = GetFootBallPlayer(description);
                        if (fbShapePlayer != null)
                        {
                            // Every shape branch sets the same 675 x 420 size before placing the
                            // shape at the stored centre.
                            fbShapePlayer.SizeInfo.Width = 675;
                            fbShapePlayer.SizeInfo.Height = 420;
                            fbShapePlayer.CenterVector = new DB2DVector(xEnd, yEnd);
                            return fbShapePlayer;
                        }
                        else
                            return null;
                    case DBDefaultShapeType.DoubleCone:
                    case DBDefaultShapeType.ConeBlue:
                    case DBDefaultShapeType.ConeStickRed:
                    case DBDefaultShapeType.ConeStickBlue:
                    case DBDefaultShapeType.MaxiCone:
                    case DBDefaultShapeType.Stick:
                        // Cones and sticks come from stored object files instead of the default
                        // shape storage, and their rotation byte is applied there.
                        DB2DVectorCompositeShape fbShapeObject = GetFootBallObject(figureType, rotationIndex);
                        fbShapeObject.SizeInfo.Width = 675;
                        fbShapeObject.SizeInfo.Height = 420;
                        fbShapeObject.CenterVector = new DB2DVector(xEnd, yEnd);
                        return fbShapeObject;
                    case DBDefaultShapeType.FootBallNetBack:
                    case DBDefaultShapeType.FootBallNetFront:
                    case DBDefaultShapeType.FootBallNetLeft:
                    case DBDefaultShapeType.FootBallNetRight:
                        // Nets use the description as a number that sets their zoom (see
                        // GetFootBallNet).
                        DB2DVectorCompositeShape fbShapeNet = GetFootBallNet(figureType, description);
                        fbShapeNet.SizeInfo.Width = 675;
                        fbShapeNet.SizeInfo.Height = 420;
                        fbShapeNet.CenterVector = new DB2DVector(xEnd, yEnd);
                        return fbShapeNet;
                    default:
                        // All other types start from the default shape for the type; the
                        // description becomes its text, except for Ball and MaxiNet, which keep
                        // their own text.
                        DB2DVectorCompositeShape returnFigure = DBVectorShapesStorage.VectorShapes.GetDefaultShape(figureType);
                        switch (figureType)
                        {
                            case DBDefaultShapeType.Ball:
                            case DBDefaultShapeType.MaxiNet:
                                break;
                            default:
                                returnFigure.Text = description;
                                break;
                        }
                        returnFigure.SizeInfo.Width = 675;
                        returnFigure.SizeInfo.Height = 420;
                        // The old rotation byte is mapped onto the rotation steps: for HalfMoon
                        // the step is 8 - index, for other rotatable types it is 2 - index. For
                        // example, index 3 gives 5 or -1.
                        if (returnFigure.EnableRotation)
                        {
                            if(figureType == DBDefaultShapeType.HalfMoon 
                                || figureType == DBDefaultShapeType.ConeStickRed)
                                returnFigure.TransformationsInfo.RotationInfo.Set(8 - rotationIndex);
                            else
                                returnFigure.TransformationsInfo.RotationInfo.Set(2 - rotationIndex);
                        }
                        // Multi-shape types use the same byte as a variant index instead of or as
                        // well as a rotation.
                        if (returnFigure.EnableMultiShape)
                            returnFigure.MultiShapeIndex = rotationIndex;

                        // Obstacles are shown at half size in both directions.
                        if (figureType == DBDefaultShapeType.Obstacle)
                        {
                            returnFigure.TransformationsInfo.ZoomInfo.ZoomX = returnFigure.TransformationsInfo.ZoomInfo.ZoomY = 0.5;
                        }
                        returnFigure.CenterVector = new DB2DVector(xEnd, yEnd);
                        return returnFigure;
                }
            }
            return null;
        }

        /// <summary>
        /// Loads the object file for a cone or stick type through DBModuleWorker.LoadObject. A type
        /// with no case keeps the empty path and is passed to LoadObject unchanged. The rotation
        /// byte becomes a variant index for multi-shape objects. Rotatable objects turn by 6 -
        /// index, but only when the index is not 0. For example, index 2 gives rotation step 4, and
        /// index 0 leaves the loaded rotation untouched.
        /// </summary>
        private static DB2DVectorCompositeShape GetFootBallObject(DBDefaultShapeType figureType, byte rotationIndex)
        {
            string path = "";
            switch (figureType)
            {
                case DBDefaultShapeType.DoubleCone:
                    path = "FootBall_Objects_220DoubleConeRed.xml";
                    break;
                case DBDefaultShapeType.Cone:
                    path = "FootBall_Objects_160ConeRed.xml";
                    break;
                case DBDefaultShapeType.ConeBlue:
                    path = "FootBall_Objects_170ConeBlue.xml";
                    break;
                case DBDefaultShapeType.ConeStickRed:
                    path = "FootBall_Objects_180ConeStickRed.xml";
                    break;
                case DBDefaultShapeType.ConeStickBlue:
                    path = "FootBall_Objects_190ConeStickBlue.xml";
                    break;
                case DBDefaultShapeType.MaxiCone:
                    path = "FootBall_Objects_200BigConeRed.xml";
                    break;
                case DBDefaultShapeType.Stick:
                    path = "FootBall_Objects_210Stick.xml";
                    break;
                default:
                    break;
            }
            
            DB2DVectorCompositeShape shape = DBModuleWorker.LoadObject(path);
            if (shape.EnableMultiShape)
                shape.MultiShapeIndex = rotationIndex;
            if (shape.EnableRotation && rotationIndex != 0)
                shape.TransformationsInfo.RotationInfo.Set(6 - rotationIndex);
            return shape;
        }

        /// <summary>
        /// Loads a 3D net object and scales it from the number in the description. The number is
        /// halved with rounding up. Back and front nets then zoom by 1 - (n - 1) * 0.3, and side
        /// nets by 1 - n * 0.3. Description "3" gives n = 2, so back/front 0.7 and left/right 0.4;
        /// "1" gives n = 1, so 1.0 and 0.7.
        /// </summary>
        private static DB2DVectorCompositeShape GetFootBallNet(DBDefaultShapeType figureType, string description)
        {
            int number = 2;
            // If the text is not an integer, TryParse sets number to 0, overwriting the initial 2;
            // then n = 0, and the zoom is 1.3 for back/front and 1.0 for sides.
            int.TryParse(description, out number);
            // Integer division: 1 and 2 both give 1, 3 and 4 give 2.
            number = (number + 1) / 2;
            string path = "";
            switch (figureType)
            {
                case DBDefaultShapeType.FootBallNetBack:
                    path = "FootBall_Objects_500Net3DBack.xml";
                    break;
                case DBDefaultShapeType.FootBallNetFront:
                    path = "FootBall_Objects_510Net3DFront.xml";
                    break;
                case DBDefaultShapeType.FootBallNetLeft:
                    path = "FootBall_Objects_520Net3DLeft.xml";
                    break;
                case DBDefaultShapeType.FootBallNetRight:
                    path = "FootBall_Objects_530Net3DRight.xml";
                    break;
                default:
                    break;
            }

            DB2DVectorCompositeShape shape = DBModuleWorker.LoadObject(path);

            switch (figureType)
            {
                case DBDefaultShapeType.FootBallNetBack:
                case DBDefaultShapeType.FootBallNetFront:
                    shape.TransformationsInfo.ZoomInfo.ZoomX = shape.TransformationsInfo.ZoomInfo.ZoomY = 1 - (number - 1) * 0.3;
                    break;
                case DBDefaultShapeType.FootBallNetLeft:
                case DBDefaultShapeType.FootBallNetRight:
                    shape.TransformationsInfo.ZoomInfo.ZoomX = shape.TransformationsInfo.ZoomInfo.ZoomY = 1 - (number) * 0.3;
                    break;
                default:
                    break;
            }

            return shape;
        }

        /// <summary>
        /// Rebuilds a football player from an old image path of the form pose_variant_jersey. For
        /// "2_05_3.bmp" the parts are "2", "05" and "3", giving the file "FootBall_Running_05.xml"
        /// and jersey index 2. The jersey colours of that pose group are then painted onto the
        /// named base shapes. An unknown pose digit leaves the pose empty, so the name becomes
        /// "FootBall__05.xml". Any failure, such as too few parts, a non-numeric index or a missing
        /// group, is logged and gives null.
        /// </summary>
        private static DB2DVectorCompositeShape GetFootBallPlayer(string playerPath)
        {
            try
            {
                string[] playerPathArray = Path.GetFileNameWithoutExtension(playerPath).Split(new char[] { '_' });
                string path = "FootBall_";
                string poses = "";
                switch (playerPathArray[0])
                {
                    case "1":
                        poses = "Standing";
                        break;
                    case "2":
                        poses = "Running";
                        break;
                    case "3":
                        poses = "Shooting";
                        break;
                    case "4":
                        poses = "Special";
                        break;
                    case "5":
                        poses = "Goalkeeper";
                        break;
                    case "6":
                        poses = "Coach";
                        break;
                    default:
                        break;
                }
                path += poses;
                path += "_";
                path += playerPathArray[1];
                path += ".xml";

                // Old jersey numbers count from 1, while GetJerseyInfo takes a zero-based index.
                int index = int.Parse(playerPathArray[2]) - 1;

                DB2DVectorCompositeShape shape = DBModuleWorker.LoadPlayer(path);
                DBJerseyInfo info = DBCurrent.RunTime.SportsInfo[DBSportKind.FootBall].PlayerGroups[poses].GetJerseyInfo(index);
                if (info != null)
                {
                    foreach (KeyValuePair<string, Color> item in info.List)
                        shape.SetBaseShapesBrushColor(item.Key, item.Value);
                }

                return shape;
            }
            catch(Exception e)
            {
                DBLogWorker.LogError("Doslo k chybe, pri konverzi fotbaloveho hrace [" + playerPath + "]!", e);
                return null;
            }
        }

        /// <summary>
        /// Reads an Int32 count and then that many line records, adding each non-null curve to the
        /// play.
        /// </summary>
        public static void GetLines(int version, BinaryReader reader, DBPlaysItem playItem)
        {
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                DB2DBaseShape shape = GetLine(version, reader);
                if (shape != null)
                    playItem.AddShape(shape);
            }
        }

        /// <summary>
        /// Builds a Bezier curve from one line record. The layout is: a skipped Int32, the ARGB
        /// colour, the end type byte, the line type byte, another skipped Int32, and a spline flag.
        /// After that come the point count, that many Double x/y pairs, the control point count and
        /// that many Double pairs. The control points are read only to move past them. Versions
        /// before Ver2From return null without reading anything, so the caller must not rely on
        /// them.
        /// </summary>
        public static DB2DBaseShape GetLine(int version, BinaryReader reader)
        {
            DB2DBezierCurve curve = new DB2DBezierCurve();
            if (version >= Ver2From)
            {
                reader.ReadInt32();
                int argb = reader.ReadInt32();
                DBOldLineEndType endPointType = (DBOldLineEndType)reader.ReadByte();
                DBOldLineType lineType = (DBOldLineType)reader.ReadByte();
                reader.ReadInt32();
                bool spline = reader.ReadBoolean();

                // The alpha of the stored colour is forced to 255, so old lines are always drawn
                // opaque.
                Color color = Color.FromArgb(255, Color.FromArgb(argb));
                // A record without the spline flag is drawn as straight segments between its
                // points.
                curve.DrawStraight = !spline;
                curve.AppearanceInfo.PenColor = color;
                // Both old enum bytes are cast straight to the current enums, so their numbering
                // must line up.
                curve.LineEndType = (DBLineEndType)endPointType;
                curve.LineType = (DBLineType)lineType;
                curve.AppearanceInfo.PenWidth = 1f;
                curve.AppearanceInfo.SmoothDepth = 1;

                int pointsCount = reader.ReadInt32();
                for (int i = 0; i < pointsCount; i++)
                {
                    float x = Convert.ToSingle(reader.ReadDouble());
                    float y = Convert.ToSingle(reader.ReadDouble());
                    curve.AppendPoint(null, new PointF(x, y));
                }

                //tohle je u ore pro normalni line, ale u vektorovych je ulozeno doublem
                int controlPointsCount = reader.ReadInt32();
                for (int i = 0; i < controlPointsCount; i++)
                {
                    double pom1 = reader.ReadDouble();
                    double pom2 = reader.ReadDouble();
                }

                return curve;
            }
            else
                return null;
        }

        #endregion
        #region Text Practise load

        /// <summary>
        /// Converts a legacy text practise. Only the description and keywords are kept; the
        /// embedded images between them are read and discarded. The file is converted for 999 or
        /// any version from 100 to 155. Other versions, a missing file, or an error (which is
        /// logged) give null.
        /// </summary>
        public static DBModuleTextPractises LoadTextPractises(string filePath)
        {
            if (!File.Exists(filePath))
                return null;
            FileStream stream = null;
            try
            {
                // Insert FileModule
                DBModuleTextPractises module = new DBModuleTextPractises();
                module.CreateData(Path.GetFileNameWithoutExtension(filePath), "");
                DBModuleFileDataTextPractises fileData = module.ModuleData;

                stream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                BinaryReader reader = new BinaryReader(stream);

                int version = reader.ReadInt32();
                if (version == 999 || (version >= Ver1From && version <= Ver2To))
                {
                    fileData.Description = GetStringListText(reader, stream);
                    // Counts down from count - 1 to 0, so the loop runs count times; a zero or
                    // negative count skips no images.
                    for (int i = reader.ReadInt32() - 1; i >= 0; i--)
                        GetImage(reader);
                    fileData.KeyWords = GetStringListText(reader, stream);
                    return module;
                }
            }
            catch (Exception e)
            {
                DBLogWorker.LogError(string.Format("Chyba pri konverzi textovych cviceni: '{0}'", filePath), e);
                return null;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            return null;
        }


        #endregion
        #region Plan

        /// <summary>
        /// Converts a legacy training plan into a DBModulePlan. The first string list names the
        /// linked file of each item, one per line, and LoadPlan turns those lines into DBPlanLink
        /// values through the conversion tables. After that come the note, date, overall time and
        /// the item records. No version is rejected here: the version only decides whether the text
        /// blocks and plan header follow. Errors are logged and give null.
        /// </summary>
        public static DBModulePlan LoadPlan(string filePath)
        {
            if (!File.Exists(filePath))
                return null;
            FileStream stream = null;
            try
            {
                // Insert FileModule
                DBModulePlan module = new DBModulePlan();
                module.CreateData(Path.GetFileNameWithoutExtension(filePath), "");
                DBModuleFileDataPlan fileData = module.ModuleData;

                stream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                BinaryReader reader = new BinaryReader(stream);

                int version = reader.ReadInt32();
                string noteText = GetStringListText(reader, stream);
                // The lines are split on "\r\n", which matches what AppendLine writes on Windows.
                // Empty lines are dropped, so line i pairs with item i only when no link line is
                // blank.
                string[] noteLines = noteText.Split(new string[] { "\r\n" }, Int32.MaxValue, StringSplitOptions.RemoveEmptyEntries);
                fileData.Note = GetStringListText(reader, stream);
                fileData.Date = GetString(reader, stream);
                fileData.OverallTime = GetString(reader, stream);
                int count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    DBPlanItem item = new DBPlanItem();
                    // An item whose line holds neither marker keeps no file link but still gets
                    // its time.
                    if (noteLines[i].Contains("Graphic practise"))
                    {
                        // Graphic practise keys are normalised before lookup: the prefix is
                        // removed, the text is lowercased and trimmed, en dashes become hyphens
                        // and a space after a backslash is removed. For example, "Graphic
                        // practise\Zone\ Drill 1" becomes "zone\drill 1".
                        string key = noteLines[i].Replace("Graphic practise\\", "").ToLower().Trim();
                        if (key.Contains("–"))
                            key = key.Replace("–", "-");
                        if (key.Contains("\\ "))
                            key = key.Replace("\\ ", "\\");
                        if (key.Contains("\\  "))
                            key = key.Replace("\\  ", "\\");
                        if (!PlaysConversionFileTable.ContainsKey(key))
                            DBLogWorker.LogError(string.Format("Konverzni tabluka her neobsahuje klic {0}", key), new DBModuleException(""));
                        else
                        {
                            string value = PlaysConversionFileTable[key];
                            item.FileLink = new DBPlanLink("Plays", value);
                        }
                    }
                    if (noteLines[i].Contains("Text practise"))
                    {
                        // Text practise keys are used exactly as they appear after the prefix,
                        // with no case or space normalisation.
                        string key = noteLines[i].Replace("Text practise\\", "");
                        if (!TextPractisesConversionFileTable.ContainsKey(key))
                            DBLogWorker.LogError(string.Format("Konverzni tabluka text cviceni neobsahuje klic {0}", key), new DBModuleException(""));
                        else
                        {
                            string value = TextPractisesConversionFileTable[key];
                            item.FileLink = new DBPlanLink("TextPractises", value);
                        }
                    }
                    // Each item record is two strings: the practise time and a second value that
                    // is read and discarded.
                    item.PractiseTime = GetString(reader, stream);
                    GetString(reader, stream);
                    fileData.Items.Add(item);
                }
                // 999 is excluded explicitly because it is numerically above Ver3TPFrom but has no
                // trailing section.
                if (version != 999 && version >= Ver3TPFrom)
                {
                    int textBlockCount = reader.ReadInt32();
                    for (int i = 0; i < textBlockCount; i++)
                    {
                        DBPlanTextBlock practise = new DBPlanTextBlock();
                        practise.PractiseTime = GetString(reader, stream);
                        practise.ItemNumber = GetString(reader, stream);
                        practise.PractiseContent = GetStringListText(reader, stream);
                        practise.OrganizationsAndMethods = GetStringListText(reader, stream);
                        practise.Notice = GetStringListText(reader, stream);
                        practise.TimeLoad = GetStringListText(reader, stream);
                        fileData.TextBlocks.Add(practise);
                    }
                    fileData.PlanHeader.Place = GetString(reader, stream);
                    fileData.PlanHeader.Tools = GetString(reader, stream);
                    fileData.PlanHeader.PlayersCount = GetString(reader, stream);
                    fileData.PlanHeader.Coaches = GetString(reader, stream);
                    fileData.PlanHeader.Processed = GetString(reader, stream);
                    fileData.PlanHeader.Aim = GetStringListText(reader, stream);
                    GetString(reader, stream); //vypocetni cas
                    GetString(reader, stream); //vypocetni hodnota
                }

                return module;
            }
            catch (Exception e)
            {
                DBLogWorker.LogError(string.Format("Chyba pri konverzi planu: '{0}'", filePath), e);
                return null;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
        }

        #endregion
        #region Plan Depository

        /// <summary>
        /// Converts a legacy plan depository. For versions 132–155 it reads the note, evaluation,
        /// date, time, plan header, text blocks and items, in that order. Any other version returns
        /// a module that holds only the name given by CreateData. A missing file or an error (which
        /// is logged) gives null.
        /// </summary>
        public static DBModulePlanDepository LoadPlanDepository(string filePath)
        {
            if (!File.Exists(filePath))
                return null;
            FileStream stream = null;
            try
            {
                // Insert FileModule
                DBModulePlanDepository module = new DBModulePlanDepository();
                module.CreateData(Path.GetFileNameWithoutExtension(filePath));
                DBModuleFileDataPlanDepository fileData = module.ModuleData;

                stream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                BinaryReader reader = new BinaryReader(stream);

                int version = reader.ReadInt32();
                if (version >= Ver3TPFrom && version <= Ver4TPATo)
                {
                    // The first string list has to be read to reach the later fields; it is not
                    // mapped onto the module.
                    string noteText = GetStringListText(reader, stream);
                    string[] noteLines = noteText.Split(new string[] { "\r\n" }, Int32.MaxValue, StringSplitOptions.RemoveEmptyEntries);
                    fileData.Note = GetStringListText(reader, stream);
                    fileData.Evaluation = GetStringListText(reader, stream);
                    fileData.Date = GetString(reader, stream);
                    fileData.OverallTime = GetString(reader, stream);
                    fileData.PlanHeader.Place = GetString(reader, stream);
                    fileData.PlanHeader.Tools = GetString(reader, stream);
                    fileData.PlanHeader.PlayersCount = GetString(reader, stream);
                    fileData.PlanHeader.Coaches = GetString(reader, stream);
                    fileData.PlanHeader.Processed = GetString(reader, stream);
                    fileData.PlanHeader.Aim = GetStringListText(reader, stream);
                    int textBlockCount = reader.ReadInt32();
                    for (int i = 0; i < textBlockCount; i++)
                    {
                        DBPlanDepositoryTextBlock practise = new DBPlanDepositoryTextBlock();
                        practise.PractiseTime = GetString(reader, stream);
                        practise.ItemNumber = GetString(reader, stream);
                        practise.PractiseContent = GetStringListText(reader, stream);
                        practise.OrganizationsAndMethods = GetStringListText(reader, stream);
                        practise.Notice = GetStringListText(reader, stream);
                        practise.TimeLoad = GetStringListText(reader, stream);
                        fileData.TextBlocks.Add(practise);
                    }
                    // Each item ends with an embedded image, which is read and discarded so the
                    // next item starts at the right offset.
                    int itemCount = reader.ReadInt32();
                    for (int i = 0; i < itemCount; i++)
                    {
                        DBPlanDepositoryItem item = new DBPlanDepositoryItem();
                        item.PractiseTime = GetString(reader, stream);
                        item.PractiseName = GetString(reader, stream);
                        item.Description = GetStringListText(reader, stream);
                        GetImage(reader);
                        fileData.Items.Add(item);
                    }
                }

                return module;
            }
            catch (Exception e)
            {
                DBLogWorker.LogError(string.Format("Chyba pri konverzi archivu: '{0}'", filePath), e);
                return null;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
        }

        #endregion
        #region Card

        /// <summary>
        /// Treats every file in the folder as one team and converts its players into card files. A
        /// team level named after the file is created under the cards module only when it does not
        /// exist, so running again adds the players to the existing level. A missing folder does
        /// nothing.
        /// </summary>
        public static void LoadCards(string directoryPath)
        {
            if (!Directory.Exists(directoryPath))
                return;
            string moduleId = DBCurrent.Settings.Modules.CardsID.Value;
            foreach (string file in Directory.GetFiles(directoryPath))
            {
                string teamName = Path.GetFileNameWithoutExtension(file);
                if (!DBCurrent.FileSystemManager.ModuleLevels[moduleId].SubLevels.ContainsLevelKey(teamName))
                    DBCurrent.FileSystemManager.ModuleLevels[moduleId].SubLevels.Add(new DBFileSystemLevel(teamName));
                LoadPlayers(DBCurrent.FileSystemManager.ModuleLevels[moduleId].SubLevels[teamName], file);
            }
            string path = Path.Combine(DBCurrent.RunTime.Modules[moduleId].RootDirectory, DBCurrent.Settings.Modules.TeamsFileName.Value);
        }

        /// <summary>
        /// Reads a player list whose strings are fixed-width, zero-padded fields, unlike the
        /// length-prefixed strings elsewhere. Each player is saved at once as its own card file
        /// under a new name from GetRealFileName, and is registered as a sub-level named by the
        /// card's ToString. On an error the players already saved stay on disk, the rest are not
        /// converted, and the error is logged.
        /// </summary>
        public static void LoadPlayers(DBFileSystemLevel teamLevel, string filePath)
        {
            FileStream stream = null;
            try
            {
                stream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                BinaryReader reader = new BinaryReader(stream);

                int version = reader.ReadInt32();
                // After the version comes the player count, and then one fixed-layout record per
                // player.
                int numOfPlayers = reader.ReadInt32();
                for (int i = 0; i < numOfPlayers; i++)
                {
                    string filePlayerPath = DBFileSystemManager.GetRealFileName();

                    DBModuleCards playerCard = new DBModuleCards();
                    playerCard.CreateData("");
                    playerCard.SupportBinary = false;
                    playerCard.UseDepository = true;
                    playerCard.FileHeader.ModuleID = DBCurrent.Settings.Modules.CardsID.Value;
                    DBModuleFileDataPlayerCard fileDataPlayerCard = playerCard.ModuleData;
                    // Field widths in bytes: surname 51, first name 21, birth date 11, jersey 3,
                    // position 21, phone 14, email 101, address 101. Each field is passed through
                    // ClearEmptyCharacters to cut the padding.
                    fileDataPlayerCard.SureName = GetString(reader, stream, 51);
                    fileDataPlayerCard.SureName = ClearEmptyCharacters(fileDataPlayerCard.SureName);
                    fileDataPlayerCard.FirstName = GetString(reader, stream, 21);
                    fileDataPlayerCard.FirstName = ClearEmptyCharacters(fileDataPlayerCard.FirstName);
                    // When the date text does not parse, TryParse leaves DateTime.MinValue, so an
                    // unreadable birth date becomes MinValue rather than an error.
                    DateTime birthDate = DateTime.MinValue;
                    DateTime.TryParse(ClearEmptyCharacters(GetString(reader, stream, 11)), out birthDate);
                    fileDataPlayerCard.BirthDate = birthDate;
                    fileDataPlayerCard.OtherInfo.JerseyNumber = GetString(reader, stream, 3);
                    fileDataPlayerCard.OtherInfo.JerseyNumber = ClearEmptyCharacters(fileDataPlayerCard.OtherInfo.JerseyNumber);
                    fileDataPlayerCard.OtherInfo.Position = GetString(reader, stream, 21);
                    fileDataPlayerCard.OtherInfo.Position = ClearEmptyCharacters(fileDataPlayerCard.OtherInfo.Position);
                    fileDataPlayerCard.PhoneContacts.CallPhoneNumber = GetString(reader, stream, 14);
                    fileDataPlayerCard.PhoneContacts.CallPhoneNumber = ClearEmptyCharacters(fileDataPlayerCard.PhoneContacts.CallPhoneNumber);
                    fileDataPlayerCard.ElectronicContacts.EmailAddress = GetString(reader, stream, 101);
                    fileDataPlayerCard.ElectronicContacts.EmailAddress = ClearEmptyCharacters(fileDataPlayerCard.ElectronicContacts.EmailAddress);
                    fileDataPlayerCard.Address.AddressText = GetString(reader, stream, 101);
                    fileDataPlayerCard.Address.AddressText = ClearEmptyCharacters(fileDataPlayerCard.Address.AddressText);
                    fileDataPlayerCard.Records = new DBPlayerRecords();
                    // Only the free-text records are variable length, stored as a counted string
                    // list after the fixed fields.
                    fileDataPlayerCard.Records.Text = GetStringListText(reader, stream);

                    teamLevel.AddSubLevel(new DBFileSystemLevel(fileDataPlayerCard.ToString(), filePlayerPath));
                    playerCard.SaveFile(filePlayerPath);
                }
            }
            catch (Exception e)
            {
                DBLogWorker.LogError(string.Format("Chyba pri konverzi karty: '{0}'", filePath), e);
                return;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
        }

        #endregion

        #region Diary

        /// <summary>
        /// Builds one diary module from a folder, with one team per file named after the file. The
        /// module is saved in the diary module's root directory under the configured diary file
        /// name. A missing folder does nothing and writes no file.
        /// </summary>
        public static void LoadDiary(string directoryPath)
        {
            if (!Directory.Exists(directoryPath))
                return;
            DBModuleDiary module = new DBModuleDiary();
            module.CreateData(DBCurrent.Settings.Modules.DiaryFileName.Value);
            module.SupportBinary = false;
            DBModuleFileDataDiary fileData = module.ModuleData;
            foreach (string file in Directory.GetFiles(directoryPath))
            {
                DBDiaryTeam records = new DBDiaryTeam(Path.GetFileNameWithoutExtension(file));
                fileData.Teams.Add(records);
                DBDiaryRecordCollection collection = LoadDiaryRecords(file);
                // A team whose file fails to convert is still added, but its records are not
                // replaced.
                if (collection != null)
                    records.Records = collection;
            }

            string moduleId = DBCurrent.Settings.Modules.DiaryID.Value;
            string filePath = Path.Combine(DBCurrent.RunTime.Modules[moduleId].RootDirectory, DBCurrent.Settings.Modules.DiaryFileName.Value);
            module.SaveFile(filePath);
        }

        /// <summary>
        /// Reads a diary file made of an Int32 version, an Int32 record count and fixed-width
        /// records. Each record holds an 11-byte date, a 151-byte header and a counted note list.
        /// Returns null and logs on any error.
        /// </summary>
        public static DBDiaryRecordCollection LoadDiaryRecords(string filePath)
        {
            FileStream stream = null;
            try
            {
                stream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                BinaryReader reader = new BinaryReader(stream);

                DBDiaryRecordCollection collection = new DBDiaryRecordCollection();

                int version = reader.ReadInt32();
                int recordsCount = reader.ReadInt32();
                for (int i = 0; i < recordsCount; i++)
                {
                    DBDiaryRecord record = new DBDiaryRecord();
                    string dateString = ClearEmptyCharacters(GetString(reader, stream, 11));
                    DateTime date;
                    // A date that does not parse is kept as raw text in DateString instead of
                    // being lost.
                    if (DateTime.TryParse(dateString, out date))
                        record.Date = date;
                    else
                        record.DateString = dateString;
                    record.Header = GetString(reader, stream, 151);
                    record.Header = ClearEmptyCharacters(record.Header);
                    record.Note = GetStringListText(reader, stream);
                    collection.Add(record);
                }

                return collection;
            }
            catch (Exception e)
            {
                DBLogWorker.LogError(string.Format("Chyba pri konverzi archivu: '{0}'", filePath), e);
                return null;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
        }

        #endregion

        #region Additional methods

        /// <summary>
        /// Reads an Int32 line count and then that many length-prefixed strings, each followed by a
        /// newline, so a count of 2 with "a" and "b" gives "a\r\nb\r\n" on Windows. A count of 0 or
        /// less gives an empty string.
        /// </summary>
        public static string GetStringListText(BinaryReader reader, Stream stream)
        {
            StringBuilder sb = new StringBuilder();
            int textlinecount = reader.ReadInt32(); ;
            for (int textlineindex = 0; textlineindex < textlinecount; textlineindex++)
            {
                string line = GetString(reader, stream);
                sb.AppendLine(line);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads a length-prefixed string: an Int32 byte count followed by that many bytes.
        /// </summary>
        public static string GetString(BinaryReader reader, Stream stream)
        {
            int count = reader.ReadInt32();
            return GetString(reader, stream, count);
        }

        /// <summary>
        /// Reads exactly stringLength bytes and decodes them as Windows-1250, so padding zeros
        /// become '\0' characters. ClearEmptyCharacters strips those for fixed-width fields. The
        /// stream argument is not used here; all reading goes through the reader.
        /// </summary>
        public static string GetString(BinaryReader reader, Stream stream, int stringLength)
        {
            EnsureAvailable(reader, stringLength);
            byte[] bytes = new byte[stringLength];
            reader.Read(bytes, 0, stringLength);
            // The Windows-1250 code page must be available to Encoding.GetEncoding, otherwise this
            // call throws and the caller logs the failure.
            return Encoding.GetEncoding("windows-1250").GetString(bytes);
        }

        /// <summary>
        /// Moves the reader past an image block: an Int64 byte length followed by the bytes. The
        /// bytes are read into an array and no Image is built. Callers use the method only to stay
        /// aligned. A length of 0 returns before any further read.
        /// </summary>
        public static Image GetImage(BinaryReader reader)
        {
            long imageLength = reader.ReadInt64();
            if (imageLength == 0)
                return null;
            EnsureAvailable(reader, imageLength);
            byte[] imageArray = new byte[imageLength];
            // Convert.ToInt32 throws OverflowException for a length above int.MaxValue.
            reader.Read(imageArray, 0, Convert.ToInt32(imageLength));
            return null;
        }

        /// <summary>
        /// Checks a length read from the file before a buffer of that size is allocated. It throws
        /// EndOfStreamException for a negative length, or, on a seekable stream, for a length
        /// larger than the bytes left. For example, with 4 bytes remaining, a length of 10 throws.
        /// The exception reaches the loader's catch and is logged.
        /// </summary>
        private static void EnsureAvailable(BinaryReader reader, long length)
        {
            Stream baseStream = reader.BaseStream;
            if (length < 0 || (baseStream.CanSeek && length > baseStream.Length - baseStream.Position))
                throw new EndOfStreamException();
        }

        /// <summary>
        /// Cleans a fixed-width field by cutting it at the first '\0'. Of the characters before
        /// that point it keeps letters, digits, punctuation, separators and spaces, and drops the
        /// rest, such as control characters and math symbols. "A\tB\0C" becomes "AB".
        /// </summary>
        public static string ClearEmptyCharacters(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                // Everything after the first zero byte is treated as padding, even if readable
                // text follows.
                if (c == '\0')
                    return sb.ToString();
                if (char.IsLetterOrDigit(c) || char.IsPunctuation(c) || char.IsSeparator(c) || c == ' ')
                    sb.Append(c);
            }
            return sb.ToString();
        }

        #endregion
    }
}
