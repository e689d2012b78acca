/*
 * Builds a row of gym shape buttons when the control loads and raises ShapeClick when one of them
 * is clicked. On Load, if DBCurrent reports ready, it walks a fixed list of shape keys and creates
 * one 23x23 DBVectorImageButton for each key, placed left to right. Each button is wired to
 * cButton_Click, which passes the clicked button on to OnShapeClick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.XmlLogic;

namespace AlbeLor.Controls
{
    public partial class DBGymShapesGenericPickerControl : UserControl
    {
        /// <summary>
        /// Both overloads raise ShapeClick only when a handler is attached; the second also carries
        /// the composite shape in the event args.
        /// </summary>
        public void OnShapeClick(IShapeInfo shapeInfo) { if (ShapeClick != null) ShapeClick(this, new DBSelectedVectorImageInfoEventArgs(shapeInfo)); }
        public void OnShapeClick(IShapeInfo shapeInfo, DB2DVectorCompositeShapeBase shape) { if (ShapeClick != null) ShapeClick(this, new DBSelectedVectorImageInfoEventArgs(shapeInfo,shape)); }

        public event EventHandler<DBSelectedVectorImageInfoEventArgs> ShapeClick;

        public DBGymShapesGenericPickerControl()
        {
            InitializeComponent();
        }

        private void DBGymShapesGenericPickerControl_Load(object sender, EventArgs e)
        {
            // If DBCurrent is not ready, no buttons are added and the control stays empty.
            if (DBCurrent.IsReady)
            {
                // counter is the slot index: it sets each button's x position and tab index, and
                // it advances for real keys and skip entries alike.
                int counter = 0;

                string otherShapesDir = Path.Combine(DBXmlSerializable.ProgramRootDirectory, DBCurrent.Settings.PathsAndAddresses.GraphicsVectorOthers.Value);

                foreach (var dir in new List<string> { 
                    "Gym_StandingFront",
                    "Gym_StandingBack",
                    "Gym_Skip",
                    "Gym_Footprint",
                    "Gym_FootprintLeft",
                    "Gym_FootprintRight",
                    "Gym_BalanceBoard",
                    "Gym_Bosu",
                    "Gym_Rope",
                    "Gym_Ladder",
                    "Gym_LadderLong",
                    "Gym_DumbBell",
                    "Gym_Barbell",
                    "Gym_Mattress",
                    "Gym_Trampoline",
                    "Gym_Bench",
                    "Gym_Circles",
                    "Gym_VaultingBox",
                    "Gym_VaultingBoxPart",
                    "Gym_Goat",
                    "Gym_Horse",
                    "Gym_Beam",
                    "Gym_Bars"
                })
                {
                    // A Gym_Skip entry leaves an empty 23-pixel gap by advancing the slot without
                    // adding a button; it must be tested before the broader Gym prefix, which it
                    // also matches.
                    if (dir.StartsWith("Gym_Skip")) { ++counter; continue; }
                    else if (dir.StartsWith("Gym"))
                    {
                        DBVectorImageButton pb = new DBVectorImageButton();
                        pb.FlatStyle = FlatStyle.Popup;
                        pb.IsVectorShapeResetNeeded = false;
                        // Slot n sits at x = 23 * n, so Gym_Footprint, which comes after the skip,
                        // takes slot 3 at x = 69.
                        pb.Location = new System.Drawing.Point(23 * (counter + 0), 0);
                        pb.Margin = new System.Windows.Forms.Padding(0);
                        pb.Name = "c" + dir + "Button";
                        pb.PenColor = System.Drawing.Color.Black;
                        pb.ShapeGroup = DBVectorShapeGroup.Gym;
                        pb.ShapeKey = dir;
                        pb.Size = new System.Drawing.Size(23, 23);
                        pb.TabIndex = counter + 0;
                        pb.Text = " ";
                        pb.TextTranslateCode = " ";
                        pb.UseVisualStyleBackColor = true;
                        pb.Click += cButton_Click;

                        this.Controls.Add(pb);
                        counter++;
                    }
                }
            }
        }

        protected void cButton_Click(object sender, EventArgs e)
        {
            // If the sender does not implement IShapeInfo, the cast gives null, and that null goes
            // into the event args.
            OnShapeClick(sender as IShapeInfo);
        }
    }
}
