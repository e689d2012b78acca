/*
 * Builds a menu entry that lets the user switch a plan module's view type, and passes the choice
 * to the module logic. GetPlanTypeMenuItem creates a parent item with one child per DBPlanViewType
 * member. Each child keeps the member name in Tag. Its click handler parses that name back, stores
 * it on the module data, and asks subclasses to redraw through RefreshPictureItems.
 */
namespace AlbeLor.Controls {
    using System;
    using System.Windows.Forms;
    using AlbeLor.Global;
    using AlbeLor.LogLogic;
    using AlbeLor.Modules;

    public class DBModulePlanBaseControl : DBModuleBaseControl {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only this constructor creates components; the module-logic constructor leaves it null,
        /// and Dispose allows for that.
        /// </summary>
        public DBModulePlanBaseControl() {
            this.InitializeComponent();
        }

        public DBModulePlanBaseControl(DBModuleBase moduleLogic)
            : base(moduleLogic) {
        }

        protected DBToolStripMenuItem GetPlanTypeMenuItem(string textTranslateCode, bool enabled) {
            DBToolStripMenuItem tsmiPlanType = new DBToolStripMenuItem();
            tsmiPlanType.Name = string.Format("c{0}", textTranslateCode);
            tsmiPlanType.Enabled = enabled;
            tsmiPlanType.TextTranslateCode = textTranslateCode;
            // For a member named N, the child gets Name "cN", Tag "N" and translation code "N", so
            // the Tag survives the round trip through Enum.Parse in the click handler.
            foreach (string planType in Enum.GetNames(typeof(DBPlanViewType))) {
                DBToolStripMenuItem tsmi = new DBToolStripMenuItem();
                tsmi.Name = string.Format("c{0}", planType);
                tsmi.Tag = planType;
                tsmi.TextTranslateCode = planType.ToString();
                tsmi.Click += new EventHandler(planTypeMenuItem_Click);
                tsmiPlanType.DropDownItems.Add(tsmi);
            }

            return tsmiPlanType;
        }

        private void planTypeMenuItem_Click(object sender, EventArgs e) {
            // Clicks do nothing when the module has no data. The two type checks below run
            // independently, so the view type is set on whichever plan module kind is loaded.
            if (this.moduleLogic.HasData) {
                DBToolStripMenuItem control = sender as DBToolStripMenuItem;
                if (this.moduleLogic is DBModulePlanDepository) {
                    (this.moduleLogic as DBModulePlanDepository).ModuleData.ViewType =
                        (DBPlanViewType)Enum.Parse(typeof(DBPlanViewType), control.Tag.ToString());
                }

                if (this.moduleLogic is DBModulePlan) {
                    (this.moduleLogic as DBModulePlan).ModuleData.ViewType =
                        (DBPlanViewType) Enum.Parse(typeof (DBPlanViewType), control.Tag.ToString());
                }
                
                this.RefreshPictureItems(true);
                this.SetWorkingMode(false);
            }
        }

        /// <summary>
        /// Empty hook that subclasses override to rebuild their items; the view-type click handler
        /// calls it with resetPanel true.
        /// </summary>
        protected virtual void RefreshPictureItems(bool resetPanel) {
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
