/*
 * Provides plan and plan-depository modules with one set of read accessors over their file data,
 * and prints that data page by page in several layouts. Each accessor tests the concrete module
 * type and reads the matching file-data class. It returns null or 0 when no file is loaded or the
 * type matches neither class. PrintContent takes one page at a time and routes it by
 * PrintDocument.PrintType to a PrintTypeN method. That method draws the header, the items and,
 * depending on the layout, a note, a plan-load table and an evaluation in a fixed order, and sets
 * hasMorePages when something is left. Progress is kept in private counters and flags, which
 * ResetPrintParams clears, so each page resumes where the previous one stopped. Long texts flow
 * across pages through the shared notePrintingText buffer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Modules
{
    /// <summary>
    /// Holds the behaviour shared by DBModulePlan and DBModulePlanDepository. Every data accessor
    /// checks `this` against those two types and casts moduleFile.FileData to DBModuleFileDataPlan
    /// or DBModuleFileDataPlanDepository. A subclass of neither type therefore sees nulls and zeros
    /// from every accessor. The printing methods only read data through these accessors, so the two
    /// file-data shapes look the same to the layouts.
    /// </summary>
    public class DBModulePlanBase : DBModuleBase
    {
        /// <summary>
        /// Index of the next text block for PrintType4. It only moves past a block once that block
        /// has been drawn or found empty. A block that does not fit at the bottom of a page is
        /// therefore retried at the top of the next page.
        /// </summary>
        private int printedPlanTextBlockIndex;
        /// <summary>
        /// Index of the next plan item to print, kept from page to page. PrintType1, PrintType5 and
        /// PrintType11 also treat the value 0 as "first page" and draw the page header only then.
        /// With zero items it never leaves 0, so those layouts draw the header on every page in
        /// that case.
        /// </summary>
        private int printedPlanItemIndex;
        /// <summary>
        /// Position inside the current item's plays or text practises for templates 9 and 10. It is
        /// reset to 0 each time an item is finished, and advanced before a page break so the next
        /// page starts with the following sub-item.
        /// </summary>
        private int printedSubPlanItemIndex;
        private int printedItemTotalIndex;
        private int pageNumber = 1;
        private int pagesCount;

        /// <summary>
        /// Lets PrintType4 draw its boxed header only on the first page it prints. Later pages
        /// start their content at the area top.
        /// </summary>
        private bool pageHeaderPrinted = false;
        /// <summary>
        /// True while no slice of the current note or description has been drawn. Layouts load
        /// notePrintingText, draw the "Notice" label and draw item images only while it is true.
        /// The item loops of templates 6, 8 and 10 set it back to true when a description is
        /// complete, so the note section after them starts fresh.
        /// </summary>
        private bool isNoteFirstPrint = true;
        /// <summary>
        /// Plays the same role for the evaluation. PrintEvaluation draws the label and loads the
        /// buffer only while this is true. It is cleared after the first attempt that got as far as
        /// drawing text.
        /// </summary>
        private bool isEvaluationFirstPrint = true;
        /// <summary>
        /// Set once the note has been drawn completely, or once all items are out and there is no
        /// note. The plan-load table and the deferred evaluation both wait for it.
        /// </summary>
        private bool isNotePrinted = false;
        /// <summary>
        /// Set by DrawPlanLoad when the table has been drawn or there is no load data. Until then
        /// PrintType4 tries the table again on each page.
        /// </summary>
        private bool isPlanLoadPrinted = false;
        /// <summary>
        /// Set once the evaluation has been pushed to start on a fresh page. From then on, each
        /// page of the layouts that use it calls PrintEvaluation.
        /// </summary>
        private bool isEvaluationSkipedToNextPage = false;

        /// <summary>
        /// Text still waiting to be drawn, shared by the note, the evaluation and the per-item
        /// descriptions of templates 6, 8 and 10. DrawUnlimitedString leaves the undrawn tail here
        /// for the next page, so each caller loads it on its first pass and continues from it
        /// afterwards.
        /// </summary>
        private string notePrintingText = "";
        /// <summary>
        /// Scratch buffer in which DrawUnlimitedString collects the words it drops from the end of
        /// notePrintingText. It is handed back to notePrintingText and emptied at the end of each
        /// call that had text to draw.
        /// </summary>
        private string noteRemainingText = "";


        /// <summary>
        /// Plan name taken from whichever file-data class matches the module type. It is null when
        /// no file is loaded or the module is neither a plan nor a depository.
        /// </summary>
        public string ModuleDataName 
        { 
            get 
            {
                if (moduleFile != null)
                {
                    if (this is DBModulePlan)
                    {
                        // The `as` cast follows the type test just above, so it targets the
                        // file-data class that belongs to this module type. Every accessor below
                        // pairs the two types the same way.
                        return (moduleFile.FileData as DBModuleFileDataPlan).Name; 
                    }
                    else if (this is DBModulePlanDepository)
                    {
                        return (moduleFile.FileData as DBModuleFileDataPlanDepository).Name; 
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Date text of the plan, read the same way as the name. The page headers print it next to
        /// the translated "Date" label.
        /// </summary>
        public string ModuleDataDate 
        { 
            get
            {
                if (moduleFile != null)
                {
                    if (this is DBModulePlan)
                    {
                        return (moduleFile.FileData as DBModuleFileDataPlan).Date; 
                    }
                    else
                        if (this is DBModulePlanDepository)
                        {
                            return (moduleFile.FileData as DBModuleFileDataPlanDepository).Date; 
                        }
                }
                return null;
            }
        }
        /// <summary>
        /// Overall time text, shown next to the translated "Time" label in the headers of every
        /// template family.
        /// </summary>
        public string ModuleDataOverallTime 
        {
            get
            {
                if (moduleFile != null)
                {
                    if (this is DBModulePlan)
                    {
                        return (moduleFile.FileData as DBModuleFileDataPlan).OverallTime; 
                    }
                    else
                        if (this is DBModulePlanDepository)
                        {
                            return (moduleFile.FileData as DBModuleFileDataPlanDepository).OverallTime; 
                        }
                }
                return null;
            }
        }
        /// <summary>
        /// Header record that supplies team, place, tools, number, players count, processed,
        /// coaches and aim. Only the table templates' header reads it.
        /// </summary>
        public DBPlanHeader ModuleDataPlanHeader 
        {
            get
            {
                if (moduleFile != null)
                {
                    if (this is DBModulePlan)
                    {
                        return (moduleFile.FileData as DBModuleFileDataPlan).PlanHeader; 
                    }
                    else
                        if (this is DBModulePlanDepository)
                        {
                            return (moduleFile.FileData as DBModuleFileDataPlanDepository).PlanHeader; 
                        }
                }
                return null;
            }
        }
        /// <summary>
        /// Note text of the plan or depository. Several layouts call Trim on the result directly,
        /// so they expect a non-null string whenever a file is loaded.
        /// </summary>
        public string ModuleDataNote 
        {
            get
            {
                if (moduleFile != null)
                {
                    if (this is DBModulePlan)
                    {
                        return (moduleFile.FileData as DBModuleFileDataPlan).Note; 
                    }
                    else
                        if (this is DBModulePlanDepository)
                        {
                            return (moduleFile.FileData as DBModuleFileDataPlanDepository).Note; 
                        }
                }
                return null;
            }
        }
        /// <summary>
        /// Only depository data carries an evaluation. A plain plan always gets null here, so every
        /// evaluation step in the print layouts does nothing for plans.
        /// </summary>
        public string ModuleDataEvaluation 
        {
            get
            {
                if (moduleFile != null)
                {
                    if (this is DBModulePlan)
                    {
                        return null; 
                    }
                    else
                        if (this is DBModulePlanDepository)
                        {
                            return (moduleFile.FileData as DBModuleFileDataPlanDepository).Evaluation; 
                        }
                }
                return null;
            }
        }
        /// <summary>
        /// Only plain plans carry plan-load data. A depository gets null, which DrawPlanLoad treats
        /// as "nothing to draw, mark as done".
        /// </summary>
        public DBPlanLoad ModuleDataPlanLoad
        {
            get
            {
                if (moduleFile != null)
                {
                    if (this is DBModulePlan) 
                    { 
                        return (moduleFile.FileData as DBModuleFileDataPlan).PlanLoad; 
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Number of top-level items. Every item loop in the layouts runs printedPlanItemIndex up
        /// to this value, and "index equals this count" is how later stages detect that all items
        /// are out.
        /// </summary>
        public int ModuleDataItemsCount 
        { 
            get
            {
                if (moduleFile != null)
                {
                    if (this is DBModulePlan)
                    {
                        return (moduleFile.FileData as DBModuleFileDataPlan).Items.Count; 
                    }
                    else
                        if (this is DBModulePlanDepository)
                        {
                            return (moduleFile.FileData as DBModuleFileDataPlanDepository).Items.Count; 
                        }
                }
                return 0;
            }
        }
        /// <summary>
        /// Sums, over all items, the size of each item's play or text-practise collection, chosen
        /// by the item's module ID. Items with any other ID add nothing. Example: items with 3
        /// plays, 2 text practises and one other module ID give 5.
        /// </summary>
        public int ModuleDataItemsCountAll
        {
            get
            {
                if (moduleFile != null)
                {
                    int count = 0;
                    
                    if (this is DBModulePlan)
                    {
                        foreach (DBPlanItem itemData in (moduleFile.FileData as DBModuleFileDataPlan).Items)
                        {
                            switch (itemData.FileLink.ModuleID)
                            {
                                case "Plays":
                                    count += itemData.Plays.Count;
                                    break;
                                case "TextPractises":
                                    count += itemData.TextPractises.Count;
                                    break;
                            }
                        }
                    }
                    else
                        if (this is DBModulePlanDepository)
                        {
                            foreach (DBPlanDepositoryItem itemData in (moduleFile.FileData as DBModuleFileDataPlanDepository).Items)
                            {
                                // Depository items keep their module ID directly, while plan items
                                // reach it through their file link.
                                switch (itemData.ModuleID)
                                {
                                    case "Plays":
                                        count += itemData.PlaysData.Count;
                                        break;
                                    case "TextPractises":
                                        count += itemData.TextPractisesData.Count;
                                        break;
                                }
                            }
                        }

                    return count;
                }
                return 0;
            }
        }
        /// <summary>
        /// Plan items take the module ID from their file link, while depository items store it
        /// themselves. The layouts switch on "Plays" and "TextPractises" and draw no picture for
        /// any other value.
        /// </summary>
        public string ModuleDataItemModuleID(int index)
        {
            if (moduleFile != null)
            {
                if (this is DBModulePlan){
                return (moduleFile.FileData as DBModuleFileDataPlan).Items[index].FileLink.ModuleID; 
                    }
                    else
                        if (this is DBModulePlanDepository)
                        {
                return (moduleFile.FileData as DBModuleFileDataPlanDepository).Items[index].ModuleID;
                        }
            }
            return null;
        }
        /// <summary>
        /// Practise name shown in each item header. Plan data calls the field PractisesName and
        /// depository data calls it PractiseName.
        /// </summary>
        public string ModuleDataItemPractisesName(int index)
        {
            if (moduleFile != null)
            {
                if (this is DBModulePlan)
                {
                    return (moduleFile.FileData as DBModuleFileDataPlan).Items[index].PractisesName;
                }
                else
                    if (this is DBModulePlanDepository)
                    {
                        return (moduleFile.FileData as DBModuleFileDataPlanDepository).Items[index].PractiseName;
                    }
            }
            return null;
        }
        /// <summary>
        /// Practise number printed after "#" in each item header. It is 0 when no file is loaded.
        /// </summary>
        public int ModuleDataItemPractiseNumber(int index)
        {
            if (moduleFile != null)
            {
                if (this is DBModulePlan)
                {
                    return (moduleFile.FileData as DBModuleFileDataPlan).Items[index].PractiseNumber;
                }
                else
                    if (this is DBModulePlanDepository)
                    {
                        return (moduleFile.FileData as DBModuleFileDataPlanDepository).Items[index].PractiseNumber;
                    }
            }
            return 0;
        }
        /// <summary>
        /// Practise time printed with a trailing apostrophe in item headers.
        /// </summary>
        public string ModuleDataItemPractiseTime(int index)
        {
            if (moduleFile != null)
            {
                if (this is DBModulePlan)
                {
                    return (moduleFile.FileData as DBModuleFileDataPlan).Items[index].PractiseTime;
                }
                else
                    if (this is DBModulePlanDepository)
                    {
                        return (moduleFile.FileData as DBModuleFileDataPlanDepository).Items[index].PractiseTime;
                    }
            }
            return null;
        }
        /// <summary>
        /// Item description drawn beside the item's image. Templates 6, 8 and 10 also use it to
        /// feed notePrintingText.
        /// </summary>
        public string ModuleDataDescription(int index)
        {
            if (moduleFile != null)
            {
                if (this is DBModulePlan)
                {
                    return (moduleFile.FileData as DBModuleFileDataPlan).Items[index].Description;
                }
                else
                    if (this is DBModulePlanDepository)
                    {
                        return (moduleFile.FileData as DBModuleFileDataPlanDepository).Items[index].Description;
                    }
            }
            return null;
        }
        /// <summary>
        /// All plays of an item, which templates 9 and 10 print one row each. Depository items wrap
        /// their plays in PlaysData, and the result is null when that wrapper is null.
        /// </summary>
        public DBPlaysItemCollection ModuleDataItemPlays(int index)
        {
            if (moduleFile != null)
            {
                if (this is DBModulePlan)
                {
                    return (moduleFile.FileData as DBModuleFileDataPlan).Items[index].Plays;
                }
                else
                    if (this is DBModulePlanDepository)
                    {
                        DBPlanDepositoryPlays planDepositoryPlays = (moduleFile.FileData as DBModuleFileDataPlanDepository).Items[index].PlaysData;

                        if (planDepositoryPlays != null)
                        {
                            return planDepositoryPlays.Plays;
                        } 
                    }
            }
            return null;
        }
        /// <summary>
        /// All text practises of an item. For a depository it reads through TextPractisesData.
        /// </summary>
        public DBTextPractisesCollection ModuleDataItemTextPractises(int index)
        {
            if (moduleFile != null)
            {
                if (this is DBModulePlan)
                {
                    return (moduleFile.FileData as DBModuleFileDataPlan).Items[index].TextPractises;
                }
                else
                    if (this is DBModulePlanDepository)
                    {
                        return (moduleFile.FileData as DBModuleFileDataPlanDepository).Items[index].TextPractisesData.TextPractises;
                    }
            }
            return null;
        }
        /// <summary>
        /// The single play used as the item picture in most layouts. For a depository item without
        /// PlaysData the result is null, and the layouts then draw no image.
        /// </summary>
        public DBPlaysItem ModuleDataItemSelectedPlay(int index)
        {
            if (moduleFile != null)
            {
                if (this is DBModulePlan)
                {
                    return (moduleFile.FileData as DBModuleFileDataPlan).Items[index].SelectedPlay;
                }
                else
                    if (this is DBModulePlanDepository)
                    {
                        DBPlanDepositoryPlays planDepositoryPlays = (moduleFile.FileData as DBModuleFileDataPlanDepository).Items[index].PlaysData;

                        if (planDepositoryPlays != null)
                        {
                            return planDepositoryPlays.SelectedPlay;
                        }
                    }
            }
            return null;
        }
        /// <summary>
        /// Selected text practise whose bitmap DrawTextPractise draws. Depository data calls it
        /// SelectedPractise.
        /// </summary>
        public DBTextPractiseItem ModuleDataItemSelectedTextPractise(int index)
        {
            if (moduleFile != null)
            {
                if (this is DBModulePlan)
                {
                    return (moduleFile.FileData as DBModuleFileDataPlan).Items[index].SelectedTextPractise;
                }
                else
                    if (this is DBModulePlanDepository)
                    {
                        return (moduleFile.FileData as DBModuleFileDataPlanDepository).Items[index].TextPractisesData.SelectedPractise;
                    }
            }
            return null;
        }
        /// <summary>
        /// Text blocks for the table templates. Plans return their own collection. Depositories get
        /// a new DBPlanTextBlockCollection filled from their blocks on every read, so each Count or
        /// indexer use inside a loop builds a fresh copy, and changes made to that copy do not
        /// reach the file data.
        /// </summary>
        public DBPlanTextBlockCollection ModuleDataItemTextBlocks 
        {
            get
            {
                if (moduleFile != null)
                {
                    if (this is DBModulePlan)
                    {
                        return (moduleFile.FileData as DBModuleFileDataPlan).TextBlocks; 
                    }
                    else
                        if (this is DBModulePlanDepository)
                        {
                            DBPlanTextBlockCollection textBlocks = new DBPlanTextBlockCollection();
                            foreach (DBPlanTextBlock textBlock in (moduleFile.FileData as DBModuleFileDataPlanDepository).TextBlocks)
                            {
                                textBlocks.Add(textBlock);
                            }

                            return textBlocks; 
                        }
                }
                return null;
            }
        }

        /// <summary>
        /// Layout names offered for this module, in this order. XmlIgnore keeps the list out of
        /// serialized module data. PrintContent also accepts PlanTemplate4, 8 and 9, which this
        /// list does not offer.
        /// </summary>
        [XmlIgnoreAttribute]
        public override string[] PrintTypes
        {
            get { return new string[] {"PlanTemplate1",
                                       "PlanTemplate5",
                                       "PlanTemplate2",
                                       "PlanTemplate3",
                                       "PlanTemplate6",
                                       "PlanTemplate10",
                                       "PlanTemplate7",
                                       "PlanTemplate11"}; }
        }

        public DBModulePlanBase()
        {
        }

        public DBModulePlanBase(string fileName) : base(fileName)
        {
        }

        /// <summary>
        /// Returns every pagination counter and flag to its start state, so the next print run
        /// begins at the first item, block and sub-item with nothing drawn yet. notePrintingText is
        /// not cleared here. Each layout reloads it on its first pass, while the matching
        /// first-print flag is true.
        /// </summary>
        protected override void ResetPrintParams()
        {
            printedPlanTextBlockIndex = 0;
            printedPlanItemIndex = 0;
            printedSubPlanItemIndex = 0;
            printedItemTotalIndex = 0;
            pageNumber = 1;
            pagesCount = 0;
            pageHeaderPrinted = false;
            isNoteFirstPrint = true;
            isNotePrinted = false;
            isPlanLoadPrinted = false;
            isEvaluationFirstPrint = true;
            isEvaluationSkipedToNextPage = false;
        }

        /// <summary>
        /// Receives one page's printing area and page bounds, and chooses the layout by
        /// PrintDocument.PrintType. Templates 4, 6, 7, 8, 9 and 10 all go to PrintType4, which
        /// branches on the name again. A name not listed draws nothing and leaves hasMorePages
        /// untouched.
        /// </summary>
        protected override void PrintContent(Rectangle printingArea, Rectangle pageBounds, Graphics graphics, ref bool hasMorePages)
        {
            switch (PrintDocument.PrintType)
            {
                case "PlanTemplate1":
                    this.PrintType1(printingArea, pageBounds, graphics, ref hasMorePages);
                    break;
                case "PlanTemplate2":
                    this.PrintType2(printingArea, pageBounds, graphics, ref hasMorePages);
                    break;
                case "PlanTemplate3":
                    this.PrintType3(printingArea, pageBounds, graphics, ref hasMorePages);
                    break;
                case "PlanTemplate4":
                case "PlanTemplate6":
                case "PlanTemplate7":
                case "PlanTemplate8":
                case "PlanTemplate9":
                case "PlanTemplate10":
                    this.PrintType4(printingArea, pageBounds, graphics, ref hasMorePages);
                    break;
                case "PlanTemplate5":
                    this.PrintType5(printingArea, pageBounds, graphics, ref hasMorePages);
                    break;
                case "PlanTemplate11":
                    this.PrintType11(printingArea, pageBounds, graphics, ref hasMorePages);
                    break;
            }
        }

        /// <summary>
        /// Single-column layout in which each row shows an image at the left with a header line and
        /// the description to its right. Page one reserves its top row for the page header and the
        /// note and holds four items. Later pages hold five. An evaluation, if present, follows
        /// directly below the last item.
        /// </summary>
        private void PrintType1(Rectangle printingArea, Rectangle pageBounds, Graphics graphics, ref bool hasMorePages)
        {
            DBTranslatorSimpleWords translator = DBCurrent.Translator.SimpleWords;

            // Header
            int headerHeight;
            // printedPlanItemIndex is 0 only on the first page, when items exist. The header is
            // therefore drawn once, and later pages start their rows at the area top.
            if (printedPlanItemIndex == 0)
            {
                headerHeight = DrawPageHeader(printingArea, pageBounds, graphics, ref hasMorePages, "PlanTemplate1");
            }
            else
            {
                headerHeight = 0;
            }

            // Running y for content below the rows. The loop replaces it with the y under the last
            // drawn row, which PrintEvaluation needs.
            float heightOffset = printingArea.Top + headerHeight;

            int leftBound = printingArea.Left;

            int imageCenter = printingArea.Left + printingArea.Width / 2;
            // The gap between rows is one fortieth of half the area width. Example: an area 800
            // wide gives 400 / 40 = 10.
            int interval = (imageCenter - leftBound) / 40;
            Size textSize = graphics.MeasureString("0123456789", new Font("Microsoft Sans Serif", 10)).ToSize();
            // Line height of 10-point text, measured from a sample of digits, plus one unit of
            // spacing. It steps text lines and rounds the description box.
            int textHeight = textSize.Height + 1;

            // Five image rows and four gaps fill the area height. Example: height 1000 with
            // interval 10 gives (1000 - 40) / 5 = 192 per image and a row step of 202.
            int imageHeight = (printingArea.Height - 4 * interval) / 5;
            // The image width keeps the playground's X:Y scale and multiplies before dividing, in
            // integers. Example: a 192-high image at scale 3:2 is 192 * 3 / 2 = 288 wide.
            int imageWidth = imageHeight * DBCurrent.Settings.Modules.PlayGroundScaleX.Value / DBCurrent.Settings.Modules.PlayGroundScaleY.Value;
            int itemRowHeight = imageHeight + interval;
            // Space above the four rows of page one, shared by the header and the note. In the
            // example it is 1000 - header - 808, so a header taller than about one row leaves the
            // note little or no room.
            int noteHeight = printingArea.Bottom - printingArea.Top - headerHeight - 4*itemRowHeight;

            if (printedPlanItemIndex == 0)
            {
                // On page one the note fills a fixed rectangle one text line shorter than that
                // space. It is drawn once and not carried over, unlike the note of the other
                // layouts.
                DrawString(this.ModuleDataNote,
                         new RectangleF(leftBound,
                                       heightOffset,
                                       printingArea.Width,
                                       noteHeight - textHeight)
                                       , 10, graphics);
            }
            else
            {
                noteHeight = 0;
            }

            int ind = 0;
            // ind is the row slot on the current page and starts at 0 on each call. Both break
            // branches below leave the loop before a page fills past five slots.
            for (; printedPlanItemIndex < ModuleDataItemsCount; ind++, printedPlanItemIndex++, ind = ind == 5 ? 0 : ind)
            {
                // Items on page one sit one row lower (slot + 1) to clear the header and note.
                // From item 4 on, rows start at the top. Example: item 2 on page one lands at top
                // + 3 * 202.
                int heigthOffset = printingArea.Top + (printedPlanItemIndex < 4 ? ind + 1 : ind) * itemRowHeight;

                string practiseName = ModuleDataItemPractisesName(printedPlanItemIndex);

                DBPlaysItem plays = ModuleDataItemSelectedPlay(printedPlanItemIndex);

                // The selected play's name is appended after a dash when it is set, so the header
                // names the practise and the shown play.
                if (plays != null && !string.IsNullOrEmpty(plays.Name))
                {
                    practiseName += String.Format(" - {0}", plays.Name);
                }
                // The header reads "# number / time' / name". The apostrophe after the time is
                // literal.
                string header = string.Format("# {0} / {1}' / {2}", this.ModuleDataItemPractiseNumber(printedPlanItemIndex), this.ModuleDataItemPractiseTime(printedPlanItemIndex), practiseName);
                DrawString(header, leftBound + imageWidth + 2, heigthOffset, 10, graphics);

                Rectangle imageArea = new Rectangle();
                imageArea.Location = new Point(leftBound, heigthOffset);
                imageArea.Width = imageWidth;
                imageArea.Height = imageHeight;

                // Plays draw their vector image through DBGraphicsVectorWorker. Text practises
                // draw their bitmap. Any other module ID leaves the image area blank.
                switch (this.ModuleDataItemModuleID(printedPlanItemIndex))
                {
                    case "Plays":
                        if (plays != null)
                        {
                            // IsPrinting is raised only for the duration of the DrawPlayImage call
                            // and lowered right after it.
                            plays.IsPrinting = true;
                            DBGraphicsVectorWorker.DrawPlayImage(imageArea, graphics, plays.BackGroundShape, plays.Shapes, plays.BackgroundImage, DBCurrent.LocalSettings.PrintPlaysBorderRectangle.Value);
                            plays.IsPrinting = false;
                        }
                        break;
                    case "TextPractises":
                        this.DrawTextPractise(printedPlanItemIndex, graphics, imageArea);
                        break;
                }

                // The description box starts one text line plus a gap below the row top, right of
                // the image. Its height is cut down to whole text lines, less the header line and
                // half a gap. Example: image 192, textHeight 17: 192 - 5 - 17 - 5 = 165.
                Rectangle descRect = new Rectangle(imageArea.Right + interval, imageArea.Top + textHeight + interval, printingArea.Right - (imageArea.Right + interval), imageArea.Height - imageArea.Height % textHeight - textHeight - interval / 2);

                DrawString(this.ModuleDataDescription(printedPlanItemIndex), descRect, 10, graphics);

                // Keeps the y just under the row drawn last. After the loop this is where the
                // evaluation would begin.
                heightOffset = heigthOffset + itemRowHeight;

                // Page one holds items 0 to 3 and stops on slot 3. The index is advanced by hand
                // because break skips the loop's own increment. More pages are needed only if an
                // item follows. Example: with exactly 4 items, 3 < 3 is false and printing ends.
                if (printedPlanItemIndex <= 3)
                {
                    if (ind == 3)
                    {
                        hasMorePages = printedPlanItemIndex < ModuleDataItemsCount - 1;
                        printedPlanItemIndex++;
                        break;
                    }
                    continue;
                }
                else
                {
                    // Later pages stop after five items, on slot 4. The test reduces to
                    // printedPlanItemIndex < count - 1. Example with 12 items: page one prints
                    // 0–3, page two 4–8 (8 < 11, continue), and page three 9–11, where the loop
                    // simply runs out.
                    if (ind == 4)
                    {
                        hasMorePages = printedPlanItemIndex - 4 < ModuleDataItemsCount - 4 - 1;
                        printedPlanItemIndex++;
                        break;
                    }
                }
            }

            // Runs on every page but acts only once all items are printed. Here the evaluation
            // starts right below the last row instead of on a fresh page.
            PrintEvaluation(ref printingArea, graphics, ref hasMorePages, translator, leftBound, textHeight, ref heightOffset);
        }

        /// <summary>
        /// Five-row single-column layout without a note. On the first page a compact name and date
        /// line is drawn above the area. Every page, the first included, then holds five items from
        /// the area top, and the evaluation follows the last one.
        /// </summary>
        private void PrintType11(Rectangle printingArea, Rectangle pageBounds, Graphics graphics, ref bool hasMorePages)
        {
            DBTranslatorSimpleWords translator = DBCurrent.Translator.SimpleWords;

            // Drawn only while the first item is pending. This header sits above printingArea.Top,
            // so its returned height is not used.
            if (printedPlanItemIndex == 0)
            {
                DrawPageHeader(printingArea, pageBounds, graphics, ref hasMorePages, "PlanTemplate11");
            }

            // Moves the whole area 5 units down and keeps its height, so the rows clear the rule
            // DrawPageHeader drew at the original top. The bottom moves down by the same amount.
            printingArea = new Rectangle(printingArea.Left, printingArea.Top + 5, printingArea.Width, printingArea.Height);

            int headerHeight = 0;
            float heightOffset = printingArea.Top + headerHeight;

            int leftBound = printingArea.Left;

            int imageCenter = printingArea.Left + printingArea.Width / 2;
            // Same spacing as PrintType1: one fortieth of half the width. With the five-image
            // formula below, a page holds exactly five rows.
            int interval = (imageCenter - leftBound) / 40;
            Size textSize = graphics.MeasureString("0123456789", new Font("Microsoft Sans Serif", 10)).ToSize();
            int textHeight = textSize.Height + 1;

            int imageHeight = (printingArea.Height - 4 * interval) / 5;
            int imageWidth = imageHeight * DBCurrent.Settings.Modules.PlayGroundScaleX.Value / DBCurrent.Settings.Modules.PlayGroundScaleY.Value;
            int itemRowHeight = imageHeight + interval;

            int ind = 0;
            for (; printedPlanItemIndex < ModuleDataItemsCount; ind++, printedPlanItemIndex++, ind = ind == 5 ? 0 : ind)
            {
                // Rows start at the area top on every page, because no row is reserved for the
                // header.
                int heigthOffset = printingArea.Top + (ind) * itemRowHeight;

                string practiseName = ModuleDataItemPractisesName(printedPlanItemIndex);

                DBPlaysItem plays = ModuleDataItemSelectedPlay(printedPlanItemIndex);

                if (plays != null && !string.IsNullOrEmpty(plays.Name))
                {
                    practiseName += String.Format(" - {0}", plays.Name);
                }
                string header = string.Format("# {0} / {1}' / {2}", this.ModuleDataItemPractiseNumber(printedPlanItemIndex), this.ModuleDataItemPractiseTime(printedPlanItemIndex), practiseName);
                DrawString(header, leftBound + imageWidth + 2, heigthOffset, 10, graphics);

                Rectangle imageArea = new Rectangle();
                imageArea.Location = new Point(leftBound, heigthOffset);
                imageArea.Width = imageWidth;
                imageArea.Height = imageHeight;

                switch (this.ModuleDataItemModuleID(printedPlanItemIndex))
                {
                    case "Plays":
                        if (plays != null)
                        {
                            plays.IsPrinting = true;

                            DBGraphicsVectorWorker.DrawPlayImage(imageArea, graphics, plays.BackGroundShape, plays.Shapes, plays.BackgroundImage, DBCurrent.LocalSettings.PrintPlaysBorderRectangle.Value);
                            plays.IsPrinting = false;
                        }
                        break;
                    case "TextPractises":
                        this.DrawTextPractise(printedPlanItemIndex, graphics, imageArea);
                        break;
                }

                Rectangle descRect = new Rectangle(imageArea.Right + interval, imageArea.Top + textHeight + interval, printingArea.Right - (imageArea.Right + interval), imageArea.Height - imageArea.Height % textHeight - textHeight - interval / 2);

                DrawString(this.ModuleDataDescription(printedPlanItemIndex), descRect, 10, graphics);

                // Moves the evaluation start one row down per item, from the area top. On a
                // partial last page it lands just under the last row.
                heightOffset += itemRowHeight;

                // Every page stops after five items, and the test equals printedPlanItemIndex <
                // count - 1. Example: with 5 items, slot 4 has index 4, and 4 < 4 is false, so
                // printing ends after one page.
                if (ind == 4)
                {
                    hasMorePages = printedPlanItemIndex - 4 < ModuleDataItemsCount - 4 - 1;

                    printedPlanItemIndex++;
                    break;
                }
            }

            PrintEvaluation(ref printingArea, graphics, ref hasMorePages, translator, leftBound, textHeight, ref heightOffset);
        }

        /// <summary>
        /// Draws the evaluation at heightOffset once every item is out, continuing over pages
        /// through notePrintingText. When the label does not fit, it requests another page and
        /// returns with isEvaluationFirstPrint still true, so the next page starts over with the
        /// label. It does nothing for plans, whose evaluation is null.
        /// </summary>
        private void PrintEvaluation(ref Rectangle printingArea, Graphics graphics, ref bool hasMorePages, DBTranslatorSimpleWords translator, int leftBound, int textHeight, ref float heightOffset)
        {
            if (!string.IsNullOrEmpty(ModuleDataEvaluation) && printedPlanItemIndex == ModuleDataItemsCount)
            {
                if (isEvaluationFirstPrint)
                {
                    // Room test for the label line against Height minus a 30-unit margin, the same
                    // margin DrawUnlimitedString uses before drawing.
                    if (heightOffset + textHeight < printingArea.Height - 30)
                    {
                        graphics.DrawString(string.Format("{0}:", translator["Evaluation"]), new Font("Microsoft Sans Serif", 10), Brushes.Black, leftBound, heightOffset);
                        heightOffset += textHeight;
                    }
                    else
                    {
                        hasMorePages = true;
                        return;
                    }
                }

                // The full evaluation is loaded into the shared buffer only on the first pass.
                // Later pages draw whatever tail the previous page left in it.
                if (isEvaluationFirstPrint)
                {
                    notePrintingText = this.ModuleDataEvaluation.Substring(0);
                }
                DrawUnlimitedString(printingArea.Left, heightOffset, printingArea.Width, printingArea, 10, Brushes.Black, ref hasMorePages, graphics);

                // Cleared after the first pass that reached the text, so the label appears on one
                // page only, even when the text runs on.
                isEvaluationFirstPrint = false;
            }
        }

        /// <summary>
        /// Works like PrintType1 but puts the note below the items: four items on page one, five on
        /// later pages, then the note continued over pages. After that comes the evaluation, which
        /// always starts on a page of its own. Each stage waits for the previous one through the
        /// item index and the note flags.
        /// </summary>
        private void PrintType5(Rectangle printingArea, Rectangle pageBounds, Graphics graphics, ref bool hasMorePages)
        {
            DBTranslatorSimpleWords translator = DBCurrent.Translator.SimpleWords;

            // Header
            int headerHeight;
            if (printedPlanItemIndex == 0)
            {
                headerHeight = DrawPageHeader(printingArea, pageBounds, graphics, ref hasMorePages, "PlanTemplate5");
            }
            else
            {
                headerHeight = 0;
            }

            // Top of the first row: just below the header on page one, the area top on later
            // pages.
            int baseHeightOffset = printingArea.Top + headerHeight;

            int leftBound = printingArea.Left;

            int imageCenter = printingArea.Left + printingArea.Width / 2;
            int interval = (imageCenter - leftBound) / 40;
            Size textSize = graphics.MeasureString("0123456789", new Font("Microsoft Sans Serif", 10)).ToSize();
            int textHeight = textSize.Height + 1;

            int imageHeight = (printingArea.Height - 4 * interval) / 5;
            int imageWidth = imageHeight * DBCurrent.Settings.Modules.PlayGroundScaleX.Value / DBCurrent.Settings.Modules.PlayGroundScaleY.Value;
            int itemRowHeight = imageHeight + interval;
            int maximumHeight = printingArea.Bottom - baseHeightOffset - 4 * itemRowHeight - textHeight;
            maximumHeight = 0;

            float heightOffset = baseHeightOffset;

            int ind = 0;
            // heightOffset moves one row per item in the loop header, and by hand before each
            // break. After the loop it therefore points just below the last row, where the note
            // starts.
            for (; printedPlanItemIndex < ModuleDataItemsCount; ind++, heightOffset += itemRowHeight, printedPlanItemIndex++)
            {
                string practiseName = ModuleDataItemPractisesName(printedPlanItemIndex);

                DBPlaysItem plays = ModuleDataItemSelectedPlay(printedPlanItemIndex);

                if (plays != null && !string.IsNullOrEmpty(plays.Name))
                {
                    practiseName += String.Format(" - {0}", plays.Name);
                }

                string header = string.Format("# {0} / {1}' / {2}", this.ModuleDataItemPractiseNumber(printedPlanItemIndex), this.ModuleDataItemPractiseTime(printedPlanItemIndex), practiseName);
                // Rows are placed from the page's first-row top by slot number, independent of
                // heightOffset.
                DrawString(header, leftBound + imageWidth + 2, baseHeightOffset + maximumHeight + ind * itemRowHeight, 10, graphics);

                Rectangle imageArea = new Rectangle();
                imageArea.Location = new Point(leftBound, baseHeightOffset + maximumHeight + ind * itemRowHeight);
                imageArea.Width = imageWidth;
                imageArea.Height = imageHeight;

                switch (this.ModuleDataItemModuleID(printedPlanItemIndex))
                {
                    case "Plays":
                        if (plays != null)
                        {
                            plays.IsPrinting = true;
                            DBGraphicsVectorWorker.DrawPlayImage(imageArea, graphics, plays.BackGroundShape, plays.Shapes, plays.BackgroundImage, DBCurrent.LocalSettings.PrintPlaysBorderRectangle.Value);
                            plays.IsPrinting = false;
                        }
                        break;
                    case "TextPractises":
                        this.DrawTextPractise(printedPlanItemIndex, graphics, imageArea);
                        break;
                }

                Rectangle descRect = new Rectangle(imageArea.Right + interval, imageArea.Top + textHeight + interval, printingArea.Right - (imageArea.Right + interval), imageArea.Height - imageArea.Height % textHeight - textHeight - interval / 2);

                DrawString(this.ModuleDataDescription(printedPlanItemIndex), descRect, 10, graphics);

                // Page one ends after items 0 to 3. More pages are requested only if another item
                // exists.
                if (printedPlanItemIndex <= 3)
                {
                    if (ind == 3)
                    {
                        hasMorePages = printedPlanItemIndex < ModuleDataItemsCount - 1;
                        printedPlanItemIndex++;
                        heightOffset += itemRowHeight;
                        break;
                    }
                    continue;
                }
                else
                {
                    // Later pages end after five items. As in PrintType1, this reduces to
                    // printedPlanItemIndex < count - 1.
                    if (ind == 4)
                    {
                        hasMorePages = printedPlanItemIndex - 4 < ModuleDataItemsCount - 4 - 1;

                        printedPlanItemIndex++;
                        heightOffset += itemRowHeight;
                        break;
                    }
                }
            }

            // The note is handled only once the last item is out. Trim makes a note of only
            // whitespace count as absent.
            if (!string.IsNullOrEmpty((this.ModuleDataNote.Trim())) && printedPlanItemIndex == ModuleDataItemsCount)
            {
                // On the first pass with room, a blank line and a bold "Notice:" label go above
                // the text. Continuation pages skip the label. A pass without room asks for
                // another page before touching the buffer, so a first pass that is pushed away
                // reloads the note on the next page.
                if (isNoteFirstPrint && heightOffset + textHeight < printingArea.Height - 30)
                {
                    heightOffset += textHeight;
                    graphics.DrawString(string.Format("{0}:", translator["Notice"])
                                      , new Font("Microsoft Sans Serif", 10, FontStyle.Bold)
                                      , Brushes.Black
                                      , leftBound
                                      , heightOffset);
                    heightOffset += textHeight;
                }
                else
                {
                    if (heightOffset + textHeight > printingArea.Height - 30)
                    {
                        hasMorePages = true;
                        return;
                    }
                }

                // Loads the whole note into the shared buffer on the first pass only. Later passes
                // continue from the tail left there.
                if (isNoteFirstPrint)
                {
                    notePrintingText = this.ModuleDataNote.Substring(0);
                }
                DrawUnlimitedString(printingArea.Left, heightOffset, printingArea.Width, printingArea, 10, Brushes.Black, ref hasMorePages, graphics);

                // The note counts as printed only when DrawUnlimitedString left nothing for
                // another page.
                isNoteFirstPrint = false;
                if (!hasMorePages)
                {
                    isNotePrinted = true;
                }
            }
            else if (printedPlanItemIndex == ModuleDataItemsCount)
            {
                isNotePrinted = true;
            }

            // Once the evaluation has been deferred, each following page prints it or its tail.
            if (isEvaluationSkipedToNextPage)
            {
                PrintEvaluation(ref printingArea, graphics, ref hasMorePages, translator, leftBound, textHeight, ref heightOffset);
            }

            // The first page that sees the note finished only sets this flag and asks for one more
            // page. The evaluation therefore always begins on the page after the note ends, and
            // this block cannot fire twice.
            if (!string.IsNullOrEmpty(ModuleDataEvaluation) && isNotePrinted && !isEvaluationSkipedToNextPage)
            {
                hasMorePages = true;
                isEvaluationSkipedToNextPage = true;
            }
        }

        /// <summary>
        /// Draws as much of notePrintingText as fits between y and the bottom of the area. Words
        /// (characters, once no space is left) are dropped from the end one at a time, and the
        /// dropped tail is kept in notePrintingText for the next page. It returns the drawn
        /// height, or 0 when nothing was drawn or y is already inside the bottom margin. It sets
        /// hasMorePages when text remains and never clears it.
        /// </summary>
        protected int DrawUnlimitedString(float x, float y, float width, Rectangle printingArea, float fontSize, Brush color, ref bool hasMorePages, Graphics graphics)
        {
            int height = 0;
            // Starting within 30 units of the area height leaves no room, so another page is
            // requested and nothing is drawn. notePrintingText stays as it is for the next page.
            if (y >= printingArea.Height - 30)
            {
                hasMorePages = true;
            }
            else
            {
                Font font = new Font("Microsoft Sans Serif", fontSize);
                // Available height runs from y down to the area bottom (Height + Top - y). Only
                // this height enters the fit test below.
                SizeF currentSize = new SizeF(Math.Min(width - x, printingArea.Width - x), (printingArea.Height - y + printingArea.Top));
                if (!string.IsNullOrEmpty(notePrintingText))
                {
                    // Measures the text wrapped at the given width with unlimited height, which
                    // gives the height it would take.
                    SizeF measureSize = graphics.MeasureString(notePrintingText, font, new SizeF(width, float.MaxValue));
                    // Drops one trailing word per pass until the remainder fits. Example: if "aa
                    // bb cc" is too tall, " cc" moves to noteRemainingText with its leading space
                    // and "aa bb" is measured again. Dropped words are prepended, so the tail
                    // keeps its order.
                    while (currentSize.Height < measureSize.Height && !string.IsNullOrEmpty(notePrintingText))
                    {
                        if (notePrintingText.IndexOf(' ') > -1)
                        {
                            noteRemainingText = notePrintingText.Substring(notePrintingText.LastIndexOf(' ')) + noteRemainingText;
                            notePrintingText = notePrintingText.Remove(notePrintingText.LastIndexOf(' '));
                        }
                        else
                        {
                            noteRemainingText = notePrintingText.Substring(notePrintingText.Length - 1) + noteRemainingText;
                            notePrintingText = notePrintingText.Remove(notePrintingText.Length - 1);
                        }
                        measureSize = graphics.MeasureString(notePrintingText, font, new SizeF(width, float.MaxValue));
                    }

                    // If nothing fits, nothing is drawn and the height stays 0. The whole text
                    // moves on to the next page.
                    if (!string.IsNullOrEmpty(notePrintingText))
                    {
                        // Draws at x, y with the same width used for measuring, so the drawn text
                        // wraps where the measured text wrapped.
                        DrawString(notePrintingText, x, y, width, fontSize, color, graphics);
                        measureSize = graphics.MeasureString(notePrintingText, font, new SizeF(width, float.MaxValue));
                        height = (int)measureSize.Height;
                    }
                    // A leftover of only whitespace does not request another page.
                    hasMorePages = noteRemainingText.Trim().Length > 0 || hasMorePages;
                    // String.Clone returns the same instance, so this hands the tail over as it
                    // is, including the leading space it was cut with. The next page draws it from
                    // the front.
                    notePrintingText = (string)noteRemainingText.Clone();
                    noteRemainingText = "";
                }
            }
            return height;
        }

        /// <summary>
        /// Flows text around an obstacle such as an item image. Words from the front of
        /// notePrintingText fill a block at x and width until it is as tall as obstacleHeight. The
        /// rest is drawn below it across the full printing width through DrawUnlimitedString.
        /// Returns the sum of both drawn heights and sets hasMorePages when text is left.
        /// </summary>
        protected int DrawUnlimitedString2(float x, float y, float width, float obstacleHeight, Rectangle printingArea, float fontSize, Brush color, ref bool hasMorePages, Graphics graphics)
        {
            int height = 0;
            if (y >= printingArea.Height - 30)
            {
                hasMorePages = true;
            }
            else
            {
                Font font = new Font("Microsoft Sans Serif", fontSize);

                if (!string.IsNullOrEmpty(notePrintingText))
                {
                    // Collects the side block here. notePrintingText shrinks from the front as
                    // words are moved across.
                    string currentText = "";
                    SizeF measureSize = graphics.MeasureString(currentText, font, new SizeF(width, float.MaxValue));
                    // Appends whole words, each followed by a space, and measures again after each
                    // one. It stops once the block reaches obstacleHeight or the text runs out, so
                    // the last word added may push the block past the obstacle.
                    while (measureSize.Height < obstacleHeight && !string.IsNullOrEmpty(notePrintingText))
                    {
                        if (notePrintingText.IndexOf(' ') > -1)
                        {
                            currentText += notePrintingText.Substring(0, notePrintingText.IndexOf(' ')) + " ";
                            notePrintingText = notePrintingText.Remove(0, notePrintingText.IndexOf(' ') + 1);
                        }
                        else
                        {
                            // A final word with no space after it takes the rest of the text.
                            currentText += notePrintingText;
                            notePrintingText = "";
                        }
                        measureSize = graphics.MeasureString(currentText, font, new SizeF(width, float.MaxValue));
                    }

                    if (!string.IsNullOrEmpty(currentText))
                    {
                        // Removes the trailing space the loop added after the last word.
                        if (currentText.LastIndexOf(' ') == currentText.Length - 1)
                        {
                            currentText = currentText.Remove(currentText.LastIndexOf(' '));
                        }
                        if (currentText.IndexOf(' ') > -1 && !string.IsNullOrEmpty(notePrintingText))
                        {
                            notePrintingText = currentText.Substring(currentText.LastIndexOf(' ')).Trim() + " " + notePrintingText;
                            currentText = currentText.Remove(currentText.LastIndexOf(' '));
                        }

                        // The side block's drawn height counts toward the result.
                        height += (int)DrawString(currentText, x, y, width, fontSize, color, graphics).Height;
                        measureSize = graphics.MeasureString(currentText, font, new SizeF(width, float.MaxValue));
                    }

                    // The rest continues directly under the side block, starting at the area's
                    // left edge and spanning the full width. When the loop took every word, the
                    // buffer is empty and no text is drawn.
                    height += DrawUnlimitedString(printingArea.Left, y + measureSize.Height, printingArea.Width, printingArea, fontSize, color, ref hasMorePages, graphics);
                }
            }
            return height;
        }

        /// <summary>
        /// Draws the item's selected text-practise bitmap into imageArea, scaled by
        /// DBModuleWorker.GetZoomedRectangle. Items without a practise, picture or bitmap are
        /// skipped. The method returns the imageArea it was given.
        /// </summary>
        private Rectangle DrawTextPractise(int itemIndex, Graphics graphics, Rectangle imageArea)
        {
            DBTextPractiseItem currentTextPractise = this.ModuleDataItemSelectedTextPractise(itemIndex);

            if (currentTextPractise != null && currentTextPractise.Picture != null && currentTextPractise.Picture.Bitmap != null)
            {
                Rectangle displayedImageRect = DBModuleWorker.GetZoomedRectangle(imageArea, currentTextPractise.Picture.Bitmap.Size);
                graphics.DrawImage(currentTextPractise.Picture.Bitmap, displayedImageRect);
            }

            return imageArea;
        }

        /// <summary>
        /// Draws the plan-load grid at y, six columns by eight rows. A header row and six
        /// translated category rows hold four measures each, with a totals row and a totals column.
        /// On success it marks the table done and returns itemRowHeight as the space to skip. With
        /// too little room it requests a page and returns 0, so the next page retries. With no load
        /// data it only marks the table done.
        /// </summary>
        private int DrawPlanLoad(Rectangle printingArea, int y, Graphics graphics, ref bool hasMorePages, int height, int itemRowHeight)
        {
            DBPlanLoad load = this.ModuleDataPlanLoad;

            if (load != null)
            {
                // Needs more than one item row below y. The grid is at most height tall, which is
                // below itemRowHeight when called with imageHeight.
                if (printingArea.Bottom - y > itemRowHeight)
                {
                    DBTranslatorSimpleWords translator = DBCurrent.Translator.SimpleWords;

                    // Eight equal rows, each column three rows wide. Example: height 190 gives
                    // rowHeight 23, columnWidth 69 and a grid of 414 by 184.
                    int rowHeight = height / 8;
                    int columnWidth = (int)(rowHeight * (float)3);

                    // Create borders
                    // Draw vertical lines
                    for (int i = 0; i <= 6; i++)
                    {
                        graphics.DrawLine(new Pen(Color.Black),
                                        printingArea.Left + i * columnWidth,
                                        y,
                                        printingArea.Left + i * columnWidth,
                                        y + 8 * rowHeight);
                    }

                    // Draw Horizontal lines
                    for (int i = 0; i <= 8; i++)
                    {
                        graphics.DrawLine(new Pen(Color.Black),
                                        printingArea.Left,
                                        y + i * rowHeight,
                                        printingArea.Left + 6 * columnWidth,
                                        y + i * rowHeight);
                    }

                    // Draw Diagonal lines
                    graphics.DrawLine(new Pen(Color.Black),
                                    printingArea.Left + 0 * columnWidth,
                                    y + 1 * rowHeight,
                                    printingArea.Left + 1 * columnWidth,
                                    y + 0 * rowHeight);

                    // A single diagonal, drawn just above, splits the top-left cell so it can hold
                    // "Time" at its top left and "%" at its bottom right. This loop splits each
                    // Total cell in rows 1 to 7 from bottom-left to top-right. The total goes
                    // above that line and the percentage below it.
                    for (int i = 1; i <= 7; i++)
                    {
                        graphics.DrawLine(new Pen(Color.Black),
                                        printingArea.Left + 5 * columnWidth,
                                        y + (i + 1) * rowHeight,
                                        printingArea.Left + 6 * columnWidth,
                                        y + i * rowHeight);
                    }

                    // The four measure cells of the bottom row get the same split for their column
                    // totals and percentages.
                    for (int i = 1; i <= 4; i++)
                    {
                        graphics.DrawLine(new Pen(Color.Black),
                                        printingArea.Left + i * columnWidth,
                                        y + 8 * rowHeight,
                                        printingArea.Left + (i + 1) * columnWidth,
                                        y + 7 * rowHeight);
                    }

                    // Insert text with translated string resources
                    // Draw headers
                    int cellsLeft = printingArea.Left;
                    int cellsTop = y;
                    int cellWidth = columnWidth;

                    int cellPictureWidth = 0;
                    int cellPictureHeight = 0;

                    // Corner headers share one cell. "Time" is anchored top-left at the grid
                    // corner and "%" bottom-right at point (1,1), one on each side of the
                    // diagonal.
                    this.DrawString(translator["Time"], cellsLeft + 0 * cellWidth, cellsTop + 0 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString("%", cellsLeft + 1 * cellWidth, cellsTop + 1 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.BottomRight, cellPictureWidth, cellPictureHeight, graphics);

                    // Column titles are centred at half-column positions, so they sit in the
                    // middle of row 0 in columns 1 to 5.
                    this.DrawString(translator["CP"], cellsLeft + 1.5F * cellWidth, cellsTop + 0.5F * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(translator["LA"], cellsLeft + 2.5F * cellWidth, cellsTop + 0.5F * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(translator["ANP"], cellsLeft + 3.5F * cellWidth, cellsTop + 0.5F * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(translator["O2"], cellsLeft + 4.5F * cellWidth, cellsTop + 0.5F * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(translator["Total"], cellsLeft + 5.5F * cellWidth, cellsTop + 0.5F * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);

                    // Row titles are left-aligned at the grid edge and centred vertically in rows
                    // 1 to 7, with the last one labelling the totals row.
                    this.DrawString(translator["Play"], cellsLeft + 0 * cellWidth, cellsTop + 1.5F * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.MiddleLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(translator["MainPractiseSC"], cellsLeft + 0 * cellWidth, cellsTop + 2.5F * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.MiddleLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(translator["Drill"], cellsLeft + 0 * cellWidth, cellsTop + 3.5F * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.MiddleLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(translator["KL"], cellsLeft + 0 * cellWidth, cellsTop + 4.5F * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.MiddleLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(translator["Power"], cellsLeft + 0 * cellWidth, cellsTop + 5.5F * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.MiddleLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(translator["KML"], cellsLeft + 0 * cellWidth, cellsTop + 6.5F * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.MiddleLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(translator["Total"], cellsLeft + 0 * cellWidth, cellsTop + 7.5F * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.MiddleLeft, cellPictureWidth, cellPictureHeight, graphics);

                    // Each category fills its row with the four measures, centred in columns 1 to
                    // 4. For example, load.Game feeds the row titled "Play", and MainPractise,
                    // Drill, KL, Power and KML follow in order.
                    this.DrawString(load.Game.CP.ToString(), cellsLeft + 1.5F * cellWidth, cellsTop + 1.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.Game.LA.ToString(), cellsLeft + 2.5F * cellWidth, cellsTop + 1.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.Game.ANP.ToString(), cellsLeft + 3.5F * cellWidth, cellsTop + 1.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.Game.O2.ToString(), cellsLeft + 4.5F * cellWidth, cellsTop + 1.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);

                    this.DrawString(load.MainPractise.CP.ToString(), cellsLeft + 1.5F * cellWidth, cellsTop + 2.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.MainPractise.LA.ToString(), cellsLeft + 2.5F * cellWidth, cellsTop + 2.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.MainPractise.ANP.ToString(), cellsLeft + 3.5F * cellWidth, cellsTop + 2.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.MainPractise.O2.ToString(), cellsLeft + 4.5F * cellWidth, cellsTop + 2.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);

                    this.DrawString(load.Drill.CP.ToString(), cellsLeft + 1.5F * cellWidth, cellsTop + 3.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.Drill.LA.ToString(), cellsLeft + 2.5F * cellWidth, cellsTop + 3.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.Drill.ANP.ToString(), cellsLeft + 3.5F * cellWidth, cellsTop + 3.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.Drill.O2.ToString(), cellsLeft + 4.5F * cellWidth, cellsTop + 3.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);

                    this.DrawString(load.KL.CP.ToString(), cellsLeft + 1.5F * cellWidth, cellsTop + 4.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.KL.LA.ToString(), cellsLeft + 2.5F * cellWidth, cellsTop + 4.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.KL.ANP.ToString(), cellsLeft + 3.5F * cellWidth, cellsTop + 4.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.KL.O2.ToString(), cellsLeft + 4.5F * cellWidth, cellsTop + 4.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);

                    this.DrawString(load.Power.CP.ToString(), cellsLeft + 1.5F * cellWidth, cellsTop + 5.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.Power.LA.ToString(), cellsLeft + 2.5F * cellWidth, cellsTop + 5.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.Power.ANP.ToString(), cellsLeft + 3.5F * cellWidth, cellsTop + 5.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.Power.O2.ToString(), cellsLeft + 4.5F * cellWidth, cellsTop + 5.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);

                    this.DrawString(load.KML.CP.ToString(), cellsLeft + 1.5F * cellWidth, cellsTop + 6.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.KML.LA.ToString(), cellsLeft + 2.5F * cellWidth, cellsTop + 6.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.KML.ANP.ToString(), cellsLeft + 3.5F * cellWidth, cellsTop + 6.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.KML.O2.ToString(), cellsLeft + 4.5F * cellWidth, cellsTop + 6.5F * rowHeight, 10, Brushes.Black, FontStyle.Regular, ContentAlignment.MiddleCenter, cellPictureWidth, cellPictureHeight, graphics);

                    // Row totals sit top-left in column 5. Their percentages are anchored at that
                    // cell's lower-right corner (column 6, next row), so each pair lands on the
                    // two sides of the diagonal drawn above.
                    this.DrawString(load.TotalGame.ToString(), cellsLeft + 5.0F * cellWidth, cellsTop + 1.0F * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.PercentageGame.ToString(), cellsLeft + 6.0F * cellWidth, cellsTop + 2.0F * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.BottomRight, cellPictureWidth, cellPictureHeight, graphics);

                    this.DrawString(load.TotalMainPractise.ToString(), cellsLeft + 5.0F * cellWidth, cellsTop + 2 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.PercentageMainPractise.ToString(), cellsLeft + 6.0F * cellWidth, cellsTop + 3 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.BottomRight, cellPictureWidth, cellPictureHeight, graphics);

                    this.DrawString(load.TotalDrill.ToString(), cellsLeft + 5.0F * cellWidth, cellsTop + 3 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.PercentageDrill.ToString(), cellsLeft + 6.0F * cellWidth, cellsTop + 4 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.BottomRight, cellPictureWidth, cellPictureHeight, graphics);

                    this.DrawString(load.TotalKL.ToString(), cellsLeft + 5.0F * cellWidth, cellsTop + 4 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.PercentageKL.ToString(), cellsLeft + 6.0F * cellWidth, cellsTop + 5 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.BottomRight, cellPictureWidth, cellPictureHeight, graphics);

                    this.DrawString(load.TotalPower.ToString(), cellsLeft + 5.0F * cellWidth, cellsTop + 5 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.PercentagePower.ToString(), cellsLeft + 6.0F * cellWidth, cellsTop + 6 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.BottomRight, cellPictureWidth, cellPictureHeight, graphics);

                    this.DrawString(load.TotalKML.ToString(), cellsLeft + 5.0F * cellWidth, cellsTop + 6 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.PercentageKML.ToString(), cellsLeft + 6.0F * cellWidth, cellsTop + 7 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.BottomRight, cellPictureWidth, cellPictureHeight, graphics);

                    // Column totals in the bottom row use the same top-left and bottom-right
                    // split, one cell further along for the percentage.
                    this.DrawString(load.TotalCP.ToString(), cellsLeft + 1.0F * cellWidth, cellsTop + 7 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.PercentageCP.ToString(), cellsLeft + 2.0F * cellWidth, cellsTop + 8 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.BottomRight, cellPictureWidth, cellPictureHeight, graphics);

                    this.DrawString(load.TotalLA.ToString(), cellsLeft + 2.0F * cellWidth, cellsTop + 7 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.PercentageLA.ToString(), cellsLeft + 3.0F * cellWidth, cellsTop + 8 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.BottomRight, cellPictureWidth, cellPictureHeight, graphics);

                    this.DrawString(load.TotalANP.ToString(), cellsLeft + 3.0F * cellWidth, cellsTop + 7 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.PercentageANP.ToString(), cellsLeft + 4.0F * cellWidth, cellsTop + 8 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.BottomRight, cellPictureWidth, cellPictureHeight, graphics);

                    this.DrawString(load.TotalO2.ToString(), cellsLeft + 4.0F * cellWidth, cellsTop + 7 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.DrawString(load.PercentageO2.ToString(), cellsLeft + 5.0F * cellWidth, cellsTop + 8 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.BottomRight, cellPictureWidth, cellPictureHeight, graphics);

                    // The overall total takes the top-left of the last cell and has no percentage
                    // beside it.
                    this.DrawString(load.Total.ToString(), cellsLeft + 5.0F * cellWidth, cellsTop + 7 * rowHeight, 10, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, cellPictureWidth, cellPictureHeight, graphics);
                    this.isPlanLoadPrinted = true;
                    return itemRowHeight;
                }
                else
                {
                    hasMorePages = true;
                    return 0;
                }
            }
            this.isPlanLoadPrinted = true;
            return 0;
        }

        /// <summary>
        /// Table layouts for templates 4, 6, 7, 8, 9 and 10. The first page gets a boxed header,
        /// followed by the text blocks as rows of a six-column table that can break across pages.
        /// Then come the items with images, the note for some templates, the plan-load table, and
        /// the evaluation on a page of its own. Each stage starts only after the previous one has
        /// finished, and every early return leaves the counters where the next page must resume.
        /// </summary>
        private void PrintType4(Rectangle printingArea, Rectangle pageBounds, Graphics graphics, ref bool hasMorePages)
        {
            DBTranslatorSimpleWords translator = DBCurrent.Translator.SimpleWords;

            Size textSize;

            // space and headerDelimeter are small paddings of 1/200 of the printable width and the
            // page width.
            int space = printingArea.Width / 200;

            int y = printingArea.Top;
            float heightOffset;
            int headerDelimeter = pageBounds.Width / 200;

            // For these templates DrawPageHeader returns the absolute y where the header ended,
            // not a height. heightOffset is therefore already a page coordinate, below the header
            // plus two paddings.
            if (!this.pageHeaderPrinted)
            {
                int headerHeight = DrawPageHeader(printingArea, pageBounds, graphics, ref hasMorePages, this.PrintDocument.PrintType) + space;
                this.pageHeaderPrinted = true;
                heightOffset = (int)(headerHeight + headerDelimeter);
            }
            else
            {
                // Pages after the first start at the area top, because the header is not repeated.
                heightOffset = (int)(y);
            }

            int cellTextOffset = headerDelimeter;

            int leftBound = printingArea.Left;

            int imageCenter = printingArea.Left + printingArea.Width / 2;
            int interval = (imageCenter - leftBound) / 40;

            textSize = graphics.MeasureString("0123456789", new Font("Microsoft Sans Serif", 10)).ToSize();
            int textHeight = (int)Math.Truncate((float)textSize.Height) + 1;

            // Here five images take five gaps, so five full rows fit the height. Example: height
            // 1000 and interval 10 give (1000 - 50) / 5 = 190 per image and a row of 200.
            int imageHeight = (printingArea.Height - 5 * interval) / 5;
            int imageWidth = imageHeight * DBCurrent.Settings.Modules.PlayGroundScaleX.Value / DBCurrent.Settings.Modules.PlayGroundScaleY.Value;
            int itemRowHeight = imageHeight + interval;

            // The table width is split into 50 units. Columns span 0–4 (time), 4–27 (content),
            // 27–34 (organisation and methods), 34–41 (time load), 41–48 (notice) and 48–50 (item
            // number). Example: a width of 800 gives units of 16 and separators at 64, 432, 544,
            // 656 and 768.
            float columnNumberWidth = printingArea.Width / 50f;

            // Inner padding on each side of a text cell, half a delimiter.
            int noteColumnOffset = headerDelimeter / 2;

            // Top of the column separators on the first page: two delimiters above the first row,
            // reaching back toward the line under the header's column titles.
            float textHeightOffset = heightOffset - 2 * cellTextOffset;

            // A page that resumes unfinished text blocks starts the table at the area top and
            // gives it its own top border.
            if (printedPlanTextBlockIndex != 0 && printedPlanTextBlockIndex < ModuleDataItemTextBlocks.Count)
            {
                heightOffset = y = printingArea.Top;

                textHeightOffset = y;

                graphics.DrawLine(new Pen(Color.Black),
                                printingArea.Left,
                                printingArea.Top,
                                printingArea.Right,
                                printingArea.Top);
            }

            // pageBreak records that a block did not fit, so everything after the table waits.
            // isOneItemPrinted records that the loop ran at all, and the frame is drawn only then.
            bool pageBreak = false;
            bool isOneItemPrinted = false;

            while (this.printedPlanTextBlockIndex < ModuleDataItemTextBlocks.Count)
            {
                isOneItemPrinted = true;
                DBPlanTextBlock currentItem = ModuleDataItemTextBlocks[printedPlanTextBlockIndex];

                if (!currentItem.IsEmpty)
                {
                    // Each text column gets a rectangle from the current row down the full area
                    // height, inset by the padding on both sides. Only the measured heights are
                    // used to size the row.
                    RectangleF practiseContentColumnRect = new RectangleF(printingArea.Left + 4 * columnNumberWidth + noteColumnOffset,
                                                                         (float)heightOffset,
                                                                         23 * columnNumberWidth - 2 * noteColumnOffset,
                                                                         printingArea.Height);

                    RectangleF organizationColumnRect = new RectangleF(printingArea.Left + 27 * columnNumberWidth + noteColumnOffset,
                                                                         (float)heightOffset,
                                                                         7 * columnNumberWidth - 2 * noteColumnOffset,
                                                                         printingArea.Height);

                    RectangleF timeLoadColumnRect = new RectangleF(printingArea.Left + 34 * columnNumberWidth + noteColumnOffset,
                                                                         (float)heightOffset,
                                                                         7 * columnNumberWidth - 2 * noteColumnOffset,
                                                                         printingArea.Height);

                    RectangleF noticeColumnRect = new RectangleF(printingArea.Left + 41 * columnNumberWidth + noteColumnOffset,
                                                                         (float)heightOffset,
                                                                         7 * columnNumberWidth - 2 * noteColumnOffset,
                                                                         printingArea.Height);

                    SizeF practiseContentSize = MeasureString(currentItem.PractiseContent
                        , practiseContentColumnRect, 11, Brushes.Black, graphics);
                    var practiseHeight = practiseContentSize.Height;

                    SizeF methodsSize = MeasureString(currentItem.OrganizationsAndMethods, organizationColumnRect,
                                                      11, Brushes.Black,
                                                      graphics);
                    var currentHeight = methodsSize.Height;

                    SizeF timeLoadSize = MeasureString(currentItem.TimeLoad, timeLoadColumnRect, 11, Brushes.Black,
                                                       graphics);
                    var timeLoadHeight = timeLoadSize.Height;

                    SizeF noticeSize = MeasureString(currentItem.Notice, noticeColumnRect, 11, Brushes.Black,
                                                     graphics);
                    var noticeHeight = noticeSize.Height;

                    // The row is as tall as its tallest cell, so all four texts fit side by side.
                    var maxHeight = Math.Max(Math.Max(practiseHeight, currentHeight),
                                             Math.Max(timeLoadHeight, noticeHeight));

                    // A row that would reach the bottom ends the page without advancing the index,
                    // so the same block is retried at the top of the next page. A block taller
                    // than a whole page can never pass this test.
                    if (heightOffset + maxHeight >= printingArea.Bottom)
                    {
                        pageNumber++;
                        pageBreak = true;
                        break;
                    }

                    // Print time columns
                    this.DrawString(currentItem.PractiseTime + "'", printingArea.Left + 2 * columnNumberWidth, heightOffset, 11, Brushes.Black, FontStyle.Regular, ContentAlignment.TopCenter, graphics);
                    // The time is printed with a trailing apostrophe, centred in the first column,
                    // and the item number is centred in the last column. Each row is followed by a
                    // gap of one text line.
                    DrawString(currentItem.PractiseContent, practiseContentColumnRect, 11, Brushes.Black, graphics);
                    DrawString(currentItem.OrganizationsAndMethods, organizationColumnRect, 11, Brushes.Black, graphics);
                    DrawString(currentItem.TimeLoad, timeLoadColumnRect, 11, Brushes.Black, graphics);
                    DrawString(currentItem.Notice, noticeColumnRect, 11, Brushes.Black, graphics);
                    this.DrawString(currentItem.ItemNumber, printingArea.Left + 49 * columnNumberWidth + noteColumnOffset, heightOffset, 11, Brushes.Black, FontStyle.Regular, ContentAlignment.TopCenter, graphics);
                    heightOffset += maxHeight + textHeight;
                }
                // Empty blocks are skipped but still counted, so they never stop the loop.
                this.printedPlanTextBlockIndex++;
            }

            if (isOneItemPrinted)
            {
                // The gap after the last row is taken back when the collection is not IsEmpty. A
                // delimiter of padding then closes the table.
                if (!this.ModuleDataItemTextBlocks.IsEmpty)
                {
                    heightOffset -= textHeight;
                }

                if (this.ModuleDataItemTextBlocks.Count > 0)
                {
                    heightOffset += headerDelimeter;
                }
                else
                {
                    heightOffset -= headerDelimeter;
                }
            }

            if (isOneItemPrinted)
            {
                // Table frame: left and right borders from the area top, a bottom line at the
                // table end, and the five column separators from textHeightOffset down.
                graphics.DrawLine(new Pen(Color.Black),
                                printingArea.Left,
                                printingArea.Top,
                                printingArea.Left,
                                (float)heightOffset);

                graphics.DrawLine(new Pen(Color.Black),
                                printingArea.Left,
                                (float)heightOffset,
                                printingArea.Right,
                                (float)heightOffset);

                graphics.DrawLine(new Pen(Color.Black),
                                printingArea.Left + 4 * columnNumberWidth,
                                textHeightOffset,
                                printingArea.Left + 4 * columnNumberWidth,
                                (float)heightOffset);

                graphics.DrawLine(new Pen(Color.Black),
                                printingArea.Left + 27 * columnNumberWidth,
                                textHeightOffset,
                                printingArea.Left + 27 * columnNumberWidth,
                                (float)heightOffset);

                graphics.DrawLine(new Pen(Color.Black),
                                printingArea.Left + 34 * columnNumberWidth,
                                textHeightOffset,
                                printingArea.Left + 34 * columnNumberWidth,
                                (float)heightOffset);

                graphics.DrawLine(new Pen(Color.Black),
                                printingArea.Left + 41 * columnNumberWidth,
                                textHeightOffset,
                                printingArea.Left + 41 * columnNumberWidth,
                                (float)heightOffset);

                graphics.DrawLine(new Pen(Color.Black),
                                printingArea.Left + 48 * columnNumberWidth,
                                textHeightOffset,
                                printingArea.Left + 48 * columnNumberWidth,
                                (float)heightOffset);

                graphics.DrawLine(new Pen(Color.Black),
                                printingArea.Right,
                                printingArea.Top,
                                printingArea.Right,
                                (float)heightOffset);
            }

            var printConuter = 0;

            // The table did not finish, so the items and everything after them wait for a later
            // page.
            if (pageBreak)
            {
                hasMorePages = true;
                return;
            }


            // Keeps the first item from starting above the printable top.
            if (printedPlanItemIndex == 0)
            {
                if (heightOffset < printingArea.Top)
                {
                    heightOffset = printingArea.Top;
                }
            }

            // A two-delimiter gap separates a table that has just finished from the items below
            // it.
            if (isOneItemPrinted && this.ModuleDataItemTextBlocks.Count == this.printedPlanTextBlockIndex)
            {
                heightOffset += 2 * headerDelimeter;
            }

            switch (this.PrintDocument.PrintType)
            {
                case "PlanTemplate4":
                case "PlanTemplate6":
                case "PlanTemplate7":
                case "PlanTemplate8":
                    // Templates 4, 6, 7 and 8 use one row per item, with the image at the left and
                    // the header and description at the right.
                    while (printedPlanItemIndex < ModuleDataItemsCount)
                    {
                        Rectangle imageArea = new Rectangle();
                        imageArea.Location = new Point(leftBound, (int)heightOffset);
                        imageArea.Width = imageWidth;
                        imageArea.Height = imageHeight;

                        // Image and header are drawn only when this item is not a resumed
                        // description. A description carried to a new page continues on its own
                        // from the top.
                        if (this.isNoteFirstPrint)
                        {
                            string practiseName = ModuleDataItemPractisesName(printedPlanItemIndex);

                            DBPlaysItem plays = ModuleDataItemSelectedPlay(printedPlanItemIndex);

                            string header = string.Format("# {0} / {1}' / {2}", this.ModuleDataItemPractiseNumber(printedPlanItemIndex), this.ModuleDataItemPractiseTime(printedPlanItemIndex), practiseName);
                            DrawString(header, leftBound + imageWidth + 2, heightOffset, 10, graphics);
                            switch (this.ModuleDataItemModuleID(printedPlanItemIndex))
                            {
                                case "Plays":
                                    if (plays != null)
                                    {
                                        // IsPrinting is toggled only for plays that have a
                                        // background shape. Other plays are drawn without it.
                                        if (plays.BackGroundShape != null)
                                        {
                                            plays.IsPrinting = true;
                                        }

                                        DBGraphicsVectorWorker.DrawPlayImage(imageArea, graphics, plays.BackGroundShape, plays.Shapes, (plays.BackgroundImage == null ? null : plays.BackgroundImage), DBCurrent.LocalSettings.PrintPlaysBorderRectangle.Value);

                                        if (plays.BackGroundShape != null)
                                        {
                                            plays.IsPrinting = false;
                                        }
                                    }

                                    break;
                                case "TextPractises":
                                    this.DrawTextPractise(printedPlanItemIndex, graphics, imageArea);
                                    break;
                            }
                        }

                        // Description box: right of the image, starting one line plus a gap below
                        // the row top. It is shorter than the image by one and a half lines plus a
                        // gap.
                        Rectangle descRect = new Rectangle(imageArea.Right + interval, imageArea.Top + textHeight + interval, printingArea.Right - (imageArea.Right + interval), imageArea.Height - textHeight - textHeight / 2 - interval);

                        switch (this.PrintDocument.PrintType)
                        {
                            // Templates 4 and 7 clip the description to the box and advance one
                            // fixed row. They differ only in call order, which does not matter
                            // because the box was fixed above.
                            case "PlanTemplate4":
                                heightOffset += itemRowHeight;
                                DrawString(this.ModuleDataDescription(printedPlanItemIndex), descRect, 10, graphics);
                                break;
                            // Template 6 flows the description around the image. On the first pass
                            // it goes beside and then under the image, and the row grows to the
                            // larger of one row and the drawn height plus a line and a gap. On a
                            // continuation page the tail is drawn from the area top at the
                            // description's left edge.
                            case "PlanTemplate6":
                                if (this.isNoteFirstPrint)
                                {
                                    this.notePrintingText = this.ModuleDataDescription(printedPlanItemIndex);
                                }

                                if (this.isNoteFirstPrint)
                                {
                                    heightOffset += Math.Max(itemRowHeight, DrawUnlimitedString2(descRect.Left, descRect.Top, printingArea.Right - descRect.Left, imageArea.Height, printingArea, 10, Brushes.Black, ref hasMorePages, graphics) + textHeight + interval);
                                }
                                else
                                {
                                    heightOffset += DrawUnlimitedString(descRect.Left, heightOffset, printingArea.Right - descRect.Left, printingArea, 10, Brushes.Black, ref hasMorePages, graphics);
                                }

                                heightOffset += interval;
                                // Cleared after every pass and restored only when the description
                                // is complete. A pending description therefore suppresses the
                                // image on the next page, and the note section later starts fresh.
                                this.isNoteFirstPrint = false;
                                if (!hasMorePages)
                                {
                                    this.isNoteFirstPrint = true;
                                    heightOffset += interval;
                                }

                                // With text left over, the page ends here without advancing
                                // printedPlanItemIndex. The next page resumes the same item's
                                // description.
                                if (hasMorePages)
                                {
                                    return;
                                }
                                break;
                            case "PlanTemplate7":
                                DrawString(this.ModuleDataDescription(printedPlanItemIndex), descRect, 10, graphics);
                                heightOffset += itemRowHeight;
                                break;
                            // Template 8 handles descriptions exactly like template 6. Its note is
                            // drawn inside the page header instead of after the items.
                            case "PlanTemplate8":
                                if (this.isNoteFirstPrint)
                                {
                                    this.notePrintingText = this.ModuleDataDescription(printedPlanItemIndex);
                                }

                                if (this.isNoteFirstPrint)
                                {
                                    heightOffset += Math.Max(itemRowHeight, DrawUnlimitedString2(descRect.Left, descRect.Top, printingArea.Right - descRect.Left, imageArea.Height, printingArea, 10, Brushes.Black, ref hasMorePages, graphics) + textHeight + interval);
                                }
                                else
                                {
                                    heightOffset += DrawUnlimitedString(descRect.Left, heightOffset, printingArea.Right - descRect.Left, printingArea, 10, Brushes.Black, ref hasMorePages, graphics);
                                }

                                heightOffset += interval;
                                this.isNoteFirstPrint = false;
                                if (!hasMorePages)
                                {
                                    this.isNoteFirstPrint = true;
                                    heightOffset += interval;
                                }

                                if (hasMorePages)
                                {
                                    return;
                                }
                                break;
                        }

                        printConuter++;

                        // The next item is started only when a full row fits below. Otherwise the
                        // index is advanced and another page is requested.
                        if (heightOffset + itemRowHeight > printingArea.Bottom)
                        {
                            this.printedPlanItemIndex++;
                            hasMorePages = true;
                            break;
                        }
                        this.printedPlanItemIndex++;
                    }
                    break;
                // Templates 9 and 10 print every play or text practise of an item as its own row.
                // printedSubPlanItemIndex lets a page break fall inside an item.
                case "PlanTemplate9":
                case "PlanTemplate10":
                    while (this.printedPlanItemIndex < ModuleDataItemsCount)
                    {
                        int printedItems = 0;
                        // Items with any other module ID have no sub-rows and are skipped.
                        switch (this.ModuleDataItemModuleID(printedPlanItemIndex))
                        {
                            case "Plays":
                                printedItems = this.ModuleDataItemPlays(printedPlanItemIndex).Count;
                                break;
                            case "TextPractises":
                                printedItems = this.ModuleDataItemTextPractises(printedPlanItemIndex).Count;
                                break;
                        }

                        while (this.printedSubPlanItemIndex < printedItems)
                        {
                            Rectangle imageArea = new Rectangle();
                            imageArea.Location = new Point(leftBound, (int)heightOffset);
                            imageArea.Width = imageWidth;
                            imageArea.Height = imageHeight;

                            string currentText = "";
                            if (this.isNoteFirstPrint)
                            {
                                switch (this.ModuleDataItemModuleID(printedPlanItemIndex))
                                {
                                    case "Plays":
                                        DBPlaysItemCollection plays = this.ModuleDataItemPlays(printedPlanItemIndex);

                                        string practiseName = ModuleDataItemPractisesName(printedPlanItemIndex);

                                        DBPlaysItem currentPlay = plays[this.printedSubPlanItemIndex];

                                        // The play name is added to the header only when the item
                                        // holds more than one play. A single play is already named
                                        // by the practise.
                                        if (currentPlay != null && !string.IsNullOrEmpty(currentPlay.Name) && plays.Count > 1)
                                        {
                                            practiseName += String.Format(" - {0}", currentPlay.Name);
                                        }
                                        string header = string.Format("# {0} / {1}' / {2}", this.ModuleDataItemPractiseNumber(printedPlanItemIndex), this.ModuleDataItemPractiseTime(printedPlanItemIndex), practiseName);
                                        DrawString(header, leftBound + imageWidth + 2, heightOffset, 10, graphics);
                                        if (currentPlay != null)
                                        {
                                            if (currentPlay.BackGroundShape != null)
                                            {
                                                currentPlay.IsPrinting = true;
                                            }

                                            DBGraphicsVectorWorker.DrawPlayImage(imageArea, graphics, currentPlay.BackGroundShape, currentPlay.Shapes, (currentPlay.BackgroundImage == null ? null : currentPlay.BackgroundImage), DBCurrent.LocalSettings.PrintPlaysBorderRectangle.Value);

                                            if (currentPlay.BackGroundShape != null)
                                            {
                                                currentPlay.IsPrinting = false;
                                            }

                                            // The first play of an item shows the item's
                                            // description, and each later play shows its own
                                            // description.
                                            if (printedSubPlanItemIndex == 0)
                                            {
                                                currentText = this.ModuleDataDescription(printedPlanItemIndex);
                                            }
                                            else
                                            {
                                                currentText = currentPlay.Description;
                                            }
                                        }

                                        break;
                                    case "TextPractises":
                                        DBTextPractisesCollection textPractise = this.ModuleDataItemTextPractises(printedPlanItemIndex);

                                        string textPractiseName = ModuleDataItemPractisesName(printedPlanItemIndex);

                                        string textPractiseHeader = string.Format("# {0} / {1}' / {2}", this.ModuleDataItemPractiseNumber(printedPlanItemIndex), this.ModuleDataItemPractiseTime(printedPlanItemIndex), textPractiseName);
                                        DrawString(textPractiseHeader, leftBound + imageWidth + 2, heightOffset, 10, graphics);

                                        // Each sub-row shows the bitmap of its own text practise,
                                        // not the selected one, zoomed into the image area.
                                        DBTextPractiseItem currentTextPractiseItem = textPractise[this.printedSubPlanItemIndex];

                                        if (currentTextPractiseItem != null && currentTextPractiseItem.Picture != null && currentTextPractiseItem.Picture.Bitmap != null)
                                        {
                                            Rectangle displayedImageRect = DBModuleWorker.GetZoomedRectangle(imageArea, currentTextPractiseItem.Picture.Bitmap.Size);
                                            graphics.DrawImage(currentTextPractiseItem.Picture.Bitmap, displayedImageRect);
                                        }

                                        currentText = this.ModuleDataDescription(printedPlanItemIndex);
                                        break;
                                }

                            }

                            // This box is shorter than the image by one line and a gap, and it
                            // starts one line plus a gap below the row top.
                            Rectangle descRect = new Rectangle(imageArea.Right + interval, imageArea.Top + textHeight + interval, printingArea.Right - (imageArea.Right + interval), imageArea.Height - textHeight - interval);

                            // Template 9 clips currentText into the box. Template 10 flows the
                            // item's description like template 6, but continues it over the full
                            // width from the area's left edge.
                            switch (this.PrintDocument.PrintType)
                            {
                                case "PlanTemplate9":
                                    DrawString(currentText, descRect, 10, graphics);
                                    heightOffset += itemRowHeight;
                                    break;
                                case "PlanTemplate10":
                                    if (this.isNoteFirstPrint)
                                    {
                                        this.notePrintingText = this.ModuleDataDescription(printedPlanItemIndex);
                                    }

                                    if (this.isNoteFirstPrint)
                                    {
                                        heightOffset += Math.Max(itemRowHeight, DrawUnlimitedString2(descRect.Left, descRect.Top, printingArea.Right - descRect.Left, imageArea.Height, printingArea, 10, Brushes.Black, ref hasMorePages, graphics) + textHeight + interval);
                                    }
                                    else
                                    {
                                        heightOffset += DrawUnlimitedString(printingArea.Left, heightOffset, printingArea.Width, printingArea, 10, Brushes.Black, ref hasMorePages, graphics);
                                    }

                                    // Same flag cycle as templates 6 and 8: an unfinished
                                    // description resumes on the next page without its image.
                                    this.isNoteFirstPrint = false;
                                    if (!hasMorePages)
                                    {
                                        this.isNoteFirstPrint = true;
                                        heightOffset += interval;
                                    }

                                    if (hasMorePages)
                                    {
                                        return;
                                    }
                                    break;
                            }
                            this.printedItemTotalIndex++;
                            printConuter++;
                            // When the next row does not fit, the sub-index is advanced before
                            // returning, so the next page starts with the following sub-item. The
                            // note and later stages are not reached on this page.
                            if (heightOffset + itemRowHeight > printingArea.Bottom)
                            {
                                hasMorePages = true;
                                this.printedSubPlanItemIndex++;
                                return;
                            }
                            this.printedSubPlanItemIndex++;
                        }
                        // Item finished: the next one starts at its first sub-item.
                        this.printedSubPlanItemIndex = 0;
                        this.printedPlanItemIndex++;
                    }
                    break;
            }

            // Only templates 6, 7, 9 and 10 print the note after the items. Template 8 shows it in
            // the header and template 4 not at all, so both simply count it as printed.
            if (this.PrintDocument.PrintType == "PlanTemplate6" ||
                this.PrintDocument.PrintType == "PlanTemplate7" ||
                this.PrintDocument.PrintType == "PlanTemplate9" ||
                this.PrintDocument.PrintType == "PlanTemplate10")
            {
                if (!string.IsNullOrEmpty((this.ModuleDataNote.Trim())) && this.printedPlanItemIndex == ModuleDataItemsCount)
                {
                    // Same note handling as in PrintType5, except that the drawn height is added
                    // to heightOffset so the plan-load table can follow below it.
                    if (this.isNoteFirstPrint && heightOffset + textHeight < printingArea.Height - 30)
                    {
                        heightOffset += textHeight;
                        graphics.DrawString(string.Format("{0}:", translator["Notice"])
                                          , new Font("Microsoft Sans Serif", 10, FontStyle.Bold)
                                          , Brushes.Black
                                          , leftBound
                                          , heightOffset);
                        heightOffset += textHeight;
                    }
                    else
                    {
                        if (heightOffset + textHeight > printingArea.Height - 30)
                        {
                            hasMorePages = true;
                            return;
                        }
                    }

                    if (this.isNoteFirstPrint)
                    {
                        this.notePrintingText = this.ModuleDataNote.Substring(0);
                    }
                    heightOffset += DrawUnlimitedString(printingArea.Left, heightOffset, printingArea.Width, printingArea, 10, Brushes.Black, ref hasMorePages, graphics);

                    this.isNoteFirstPrint = false;
                    if (!hasMorePages)
                    {
                        this.isNotePrinted = true;
                    }
                }
                else if (this.printedPlanItemIndex == ModuleDataItemsCount)
                {
                    this.isNotePrinted = true;
                }
            }
            else
            {
                this.isNotePrinted = true;
            }

            // The plan-load table follows once the items and the note are done. A gap of two
            // intervals is added unless the page is still at its top.
            if (this.printedPlanItemIndex == ModuleDataItemsCount && this.isNotePrinted && !isPlanLoadPrinted)
            {
                if (printingArea.Top < heightOffset)
                {
                    heightOffset += 2 * interval;
                }
                heightOffset += this.DrawPlanLoad(printingArea, (int)heightOffset, graphics, ref hasMorePages, imageHeight * 1, itemRowHeight);
            }

            if (isEvaluationSkipedToNextPage)
            {
                PrintEvaluation(ref printingArea, graphics, ref hasMorePages, translator, leftBound, textHeight, ref heightOffset);
            }

            // The evaluation is deferred to a fresh page only after the table is done.
            // isPlanLoadPrinted keeps this from firing while the table is still pending.
            if (!string.IsNullOrEmpty(this.ModuleDataEvaluation) && this.isNotePrinted && this.isPlanLoadPrinted && !isEvaluationSkipedToNextPage)
            {
                hasMorePages = true;
                isEvaluationSkipedToNextPage = true;
            }
        }

        /// <summary>
        /// Two-column grid of six items per page. Each cell shows number and time, then the
        /// practise name, then the image, and the note and evaluation follow the grid. The page
        /// header is drawn on every page.
        /// </summary>
        private void PrintType2(Rectangle printingArea, Rectangle pageBounds, Graphics graphics, ref bool hasMorePages)
        {
            DBTranslatorSimpleWords translator = DBCurrent.Translator.SimpleWords;

            // Rows start below the header plus a small gap of 1/500 of the height.
            int y = printingArea.Top + DrawPageHeader(printingArea, pageBounds, graphics, ref hasMorePages, "PlanTemplate2") + printingArea.Height / 500;
            int x = printingArea.Left;

            int imageCenter = printingArea.Left + printingArea.Width / 2;

            int interval = (imageCenter - x) / 50;

            // Each column is half the width less half the gap between the columns.
            int playItemWidth = imageCenter - x - interval / 2;

            // Image height from the cell width and the playground scale, dividing before
            // multiplying. Example: width 395 at scale 3:2 gives 395 / 3 = 131, then 131 * 2 =
            // 262.
            int imageWidth = playItemWidth / DBCurrent.Settings.Modules.PlayGroundScaleX.Value * DBCurrent.Settings.Modules.PlayGroundScaleY.Value;

            int textHeight = (int)Math.Truncate((float)graphics.MeasureString("0123456789", new Font("Microsoft Sans Serif", 10)).Height) + 1;

            // A cell holds two text lines, then the image, then half a gap.
            int itemColumnHeight = imageWidth + interval / 2 + 2 * textHeight;

            float heightOffset = y;

            int ind = 0;
            for (; printedPlanItemIndex < ModuleDataItemsCount; ind++, printedPlanItemIndex++)
            {
                DBPlaysItem plays = ModuleDataItemSelectedPlay(printedPlanItemIndex);

                string practiseNumberName = string.Format("#{0} / {1}'", this.ModuleDataItemPractiseNumber(printedPlanItemIndex), this.ModuleDataItemPractiseTime(printedPlanItemIndex));
                // Even ind goes to the left column and odd ind to the right, while ind / 2 picks
                // the row. Example: ind 3 is the right cell of row 1.
                graphics.DrawString(practiseNumberName,
                                    new Font("Microsoft Sans Serif", 10),
                                    Brushes.Black,
                                    ind % 2 == 0 ? x : imageCenter + interval / 2,
                                    y + ind / 2 * itemColumnHeight + 0 * textHeight);


                string practiseName = ModuleDataItemPractisesName(printedPlanItemIndex);

                if (plays != null && !string.IsNullOrEmpty(plays.Name))
                {
                    practiseName += String.Format(" - {0}", plays.Name);
                }
                graphics.DrawString(practiseName,
                                    new Font("Microsoft Sans Serif", 10),
                                    Brushes.Black,
                                    ind % 2 == 0 ? x : imageCenter + interval / 2,
                                    y + ind / 2 * itemColumnHeight + 1 * textHeight);

                Rectangle imageArea = new Rectangle();
                imageArea.Location = new Point(ind % 2 == 0 ? x : imageCenter + interval / 2, y + ind / 2 * itemColumnHeight + 2 * textHeight);
                imageArea.Width = playItemWidth;
                imageArea.Height = imageWidth;

                switch (this.ModuleDataItemModuleID(printedPlanItemIndex))
                {
                    case "Plays":
                        if (plays != null)
                        {
                            plays.IsPrinting = true;
                            DBGraphicsVectorWorker.DrawPlayImage(imageArea, graphics, plays.BackGroundShape, plays.Shapes, plays.BackgroundImage, DBCurrent.LocalSettings.PrintPlaysBorderRectangle.Value);
                            plays.IsPrinting = false;
                        }
                        break;
                    case "TextPractises":
                        this.DrawTextPractise(printedPlanItemIndex, graphics, imageArea);
                        break;
                }

                // heightOffset grows once per row, on the left cell, so after the loop it sits
                // below the last row that was started.
                if (ind % 2 == 0)
                {
                    heightOffset += itemColumnHeight;
                }

                // After six items (three rows) the page is full. More pages are needed only if
                // items remain.
                if (ind == 5)
                {
                    hasMorePages = printedPlanItemIndex < ModuleDataItemsCount - 1;
                    printedPlanItemIndex++;
                    break;
                }
            }

            // Unlike PrintType5, the note does not wait for the items to finish, so it starts
            // below the grid of the first page and later pages continue its tail. The label is
            // drawn on every pass that still has note text and room for it.
            if (!string.IsNullOrEmpty((this.ModuleDataNote.Trim())))
            {
                if (this.isNoteFirstPrint)
                {
                    this.notePrintingText = this.ModuleDataNote.Substring(0);
                }
                if (!string.IsNullOrEmpty(this.notePrintingText.Trim()))
                {
                    if (heightOffset + textHeight < printingArea.Height - 30)
                    {
                        graphics.DrawString(string.Format("{0}:", translator["Notice"])
                                          , new Font("Microsoft Sans Serif", 10, FontStyle.Bold)
                                          , Brushes.Black
                                          , x
                                          , heightOffset);
                        heightOffset += textHeight;
                    }
                    else
                    {
                        // Without room for the label line, the whole note step waits for the next
                        // page. If this was the first pass, the note is reloaded there.
                        if (heightOffset + textHeight > printingArea.Height - 30)
                        {
                            hasMorePages = true;
                            return;
                        }
                    }
                }

                DrawUnlimitedString(printingArea.Left, heightOffset, printingArea.Width, printingArea, 10, Brushes.Black, ref hasMorePages, graphics);

                // Cleared after the first pass, so later pages draw only the tail left in
                // notePrintingText.
                this.isNoteFirstPrint = false;
                if (!hasMorePages)
                {
                    this.isNotePrinted = true;
                }
            }
            else if (this.printedPlanItemIndex == ModuleDataItemsCount)
            {
                this.isNotePrinted = true;
            }

            // A deferred evaluation is printed on each later page. PrintEvaluation itself waits
            // until all items are out.
            if (isEvaluationSkipedToNextPage)
            {
                PrintEvaluation(ref printingArea, graphics, ref hasMorePages, translator, x, textHeight, ref heightOffset);
            }

            // Once the note is done, the evaluation is pushed to the next page and this block
            // cannot fire again.
            if (!string.IsNullOrEmpty(ModuleDataEvaluation) && isNotePrinted && !isEvaluationSkipedToNextPage)
            {
                hasMorePages = true;
                isEvaluationSkipedToNextPage = true;
            }
        }

        /// <summary>
        /// Draws the page header for the current template and returns where content may start.
        /// Templates 1, 5, 2 and 3 return the header's height, template 11 returns half a line, and
        /// the table templates return the absolute y of the header's last line. It chooses by
        /// PrintDocument.PrintType.
        /// </summary>
        private int DrawPageHeader(Rectangle printingArea, Rectangle pageBounds, Graphics graphics, ref bool hasMorePages, string printType)
        {
            DBTranslatorSimpleWords translator = DBCurrent.Translator.SimpleWords;

            switch (this.PrintDocument.PrintType)
            {
                case "PlanTemplate1":
                case "PlanTemplate5":
                case "PlanTemplate2":
                case "PlanTemplate3":
                    {
                        // Title in bold 11 point at the top-left. Its measured height positions
                        // the line below it.
                        SizeF nameSize = DrawString(translator["PreparationForTrainingUnit"].ToUpper(),
                                                   printingArea.Left,
                                                   printingArea.Top,
                                                   11,
                                                   FontStyle.Bold,
                                                   graphics);
                        string infoText = String.Format("{0}: {1}  {2}: {3}", translator.Date, this.ModuleDataDate, translator.Time, ModuleDataOverallTime);
                        SizeF infoSize = graphics.MeasureString(infoText, new Font("Microsoft Sans Serif", 10));
                        // Plan name on the left and the date and time line right-aligned, both
                        // half an info line below the title.
                        DrawString(this.ModuleDataName,
                                   printingArea.Left,
                                   (printingArea.Top + (int)Math.Round((nameSize.Height + infoSize.Height * 0.5))),
                                   10,
                                   graphics);

                        DrawString(infoText,
                                   printingArea.Right - (int)Math.Round(infoSize.Width),
                                   (printingArea.Top + (int)Math.Round((nameSize.Height + infoSize.Height * 0.5))),
                                   10,
                                   graphics);

                        graphics.DrawLine(new Pen(Color.Black, 1),
                                    printingArea.Left,
                                    printingArea.Top + nameSize.Height + (int)(infoSize.Height * 1.5),
                                    printingArea.Right,
                                    printingArea.Top + nameSize.Height + (int)(infoSize.Height * 1.5));

                        return (int)Math.Round((nameSize.Height + infoSize.Height * 1.5 + infoSize.Height * 0.5));
                    }
                case "PlanTemplate11":
                    {
                        string infoText = String.Format("{0}: {1}  {2}: {3}", translator.Date, this.ModuleDataDate, translator.Time, ModuleDataOverallTime);
                        SizeF infoSize = graphics.MeasureString(infoText, new Font("Microsoft Sans Serif", 10));
                        // The compact header is drawn one line above printingArea.Top, with a rule
                        // at the top itself, so it takes no space inside the area.
                        DrawString(this.ModuleDataName,
                                   printingArea.Left,
                                   printingArea.Top - (int)Math.Round(infoSize.Height * 1f, 0),
                                   10,
                                   graphics);

                        DrawString(infoText,
                                   printingArea.Right - (int)Math.Round(infoSize.Width),
                                   printingArea.Top - (int)Math.Round(infoSize.Height * 1f, 0),
                                   10,
                                   graphics);

                        graphics.DrawLine(new Pen(Color.Black, 1),
                                    printingArea.Left,
                                    printingArea.Top,
                                    printingArea.Right,
                                    printingArea.Top);

                        return (int)Math.Round(infoSize.Height * 0.5);
                    }
                case "PlanTemplate4":
                case "PlanTemplate6":
                case "PlanTemplate7":
                case "PlanTemplate8":
                case "PlanTemplate9":
                case "PlanTemplate10":
                    graphics.DrawLine(new Pen(Color.Black),
                                    printingArea.Left,
                                    printingArea.Top,
                                    printingArea.Right,
                                    printingArea.Top);

                    // Bold title centred on the middle of the area's top edge, inside the rule
                    // just drawn.
                    SizeF titleSize = DrawString(translator["PreparationForTrainingUnit"].ToUpper(),
                                                    printingArea.Left + printingArea.Width / 2,
                                                    printingArea.Top,
                                                    11,
                                                    Brushes.Black,
                                                    FontStyle.Bold,
                                                    ContentAlignment.TopCenter,
                                                    graphics);

                    int delimeter = pageBounds.Width / 200;
                    int space = pageBounds.Width / 400;
                    // The right-hand label column starts at x equal to two thirds of the printable
                    // width.
                    int secondColumnOffset = printingArea.Width * 2 / 3;
                    float heightOffset = printingArea.Top + titleSize.Height + delimeter;

                    SizeF teamTextSize = DrawString(translator["Team"] + ":",
                                                printingArea.Left,
                                                heightOffset,
                                                11,
                                                Brushes.Black,
                                                FontStyle.Bold,
                                                ContentAlignment.TopLeft,
                                                graphics);

                    // Each value is placed right after its bold label plus a small space, so
                    // labels of different lengths keep their values next to them.
                    SizeF teamValueSize = DrawString(ModuleDataPlanHeader.Team,
                                                printingArea.Left + teamTextSize.Width + space,
                                                heightOffset,
                                                11,
                                                graphics);

                    SizeF dateSize = DrawString(translator["Date"] + ":",
                                                secondColumnOffset,
                                                heightOffset,
                                                11,
                                                Brushes.Black,
                                                FontStyle.Bold,
                                                ContentAlignment.TopLeft,
                                                graphics);

                    DrawString(this.ModuleDataDate,
                                    secondColumnOffset + dateSize.Width + space,
                                    heightOffset,
                                    11,
                                    graphics);

                    // Every row advances by the Team label's height plus a delimiter, so all label
                    // rows share one step.
                    heightOffset += teamTextSize.Height + delimeter;

                    SizeF placeName = DrawString(translator["Place"] + ":",
                                printingArea.Left,
                                heightOffset,
                                11,
                                Brushes.Black,
                                FontStyle.Bold,
                                ContentAlignment.TopLeft,
                                graphics);
                    DrawString(ModuleDataPlanHeader.Place,
                                    printingArea.Left + placeName.Width + space,
                                    heightOffset,
                                    11,
                                    graphics);

                    SizeF timeSize = DrawString(translator["Time"] + ":",
                        secondColumnOffset,
                        heightOffset,
                        11,
                        Brushes.Black,
                        FontStyle.Bold,
                        ContentAlignment.TopLeft,
                        graphics);

                    DrawString(this.ModuleDataOverallTime,
                                    secondColumnOffset + timeSize.Width + space,
                                    heightOffset,
                                    11,
                                    graphics);

                    heightOffset += teamTextSize.Height + delimeter;

                    SizeF toolsName = DrawString(translator["Tools"] + ":",
                                    printingArea.Left,
                                    heightOffset,
                                    11,
                                    Brushes.Black,
                                    FontStyle.Bold,
                                    ContentAlignment.TopLeft,
                                    graphics);
                    DrawString(ModuleDataPlanHeader.Tools,
                                    printingArea.Left + toolsName.Width + space,
                                    heightOffset,
                                    11,
                                    graphics);

                    SizeF tuNumberName = DrawString(translator["NumberTU"] + ":",
                        secondColumnOffset,
                        heightOffset,
                        11,
                        Brushes.Black,
                        FontStyle.Bold,
                        ContentAlignment.TopLeft,
                        graphics);

                    DrawString(ModuleDataPlanHeader.Number,
                                    secondColumnOffset + tuNumberName.Width + space,
                                    heightOffset,
                                    11,
                                    graphics);

                    heightOffset += teamTextSize.Height + delimeter;

                    SizeF playersCountName = DrawString(translator["PlayersCount"] + ":",
                                 printingArea.Left,
                                 heightOffset,
                                 11,
                                 Brushes.Black,
                                 FontStyle.Bold,
                                 ContentAlignment.TopLeft,
                                 graphics);
                    DrawString(ModuleDataPlanHeader.PlayersCount,
                                    printingArea.Left + playersCountName.Width + space,
                                    heightOffset,
                                    11,
                                    graphics);

                    SizeF prIrregularitiesNameSize = DrawString(translator["Processed"] + ":",
                        secondColumnOffset,
                        heightOffset,
                        11,
                        Brushes.Black,
                        FontStyle.Bold,
                        ContentAlignment.TopLeft,
                        graphics);

                    DrawString(ModuleDataPlanHeader.Processed,
                                    secondColumnOffset + prIrregularitiesNameSize.Width + space,
                                    heightOffset,
                                    11,
                                    graphics);

                    heightOffset += teamTextSize.Height + delimeter;

                    SizeF coachesName = DrawString(translator["Coaches"] + ":",
                                 printingArea.Left,
                                 heightOffset,
                                 11,
                                 Brushes.Black,
                                 FontStyle.Bold,
                                 ContentAlignment.TopLeft,
                                 graphics);
                    DrawString(ModuleDataPlanHeader.Coaches,
                                    printingArea.Left + coachesName.Width + space,
                                    heightOffset,
                                    11,
                                    graphics);

                    heightOffset += teamTextSize.Height + delimeter;

                    graphics.DrawLine(new Pen(Color.Black),
                                    printingArea.Left,
                                    heightOffset,
                                    printingArea.Right,
                                    heightOffset);

                    heightOffset += delimeter;

                    SizeF aimName = DrawString(translator["Aim"] + ":",
                                 printingArea.Left,
                                 heightOffset,
                                 11,
                                 Brushes.Black,
                                 FontStyle.Bold,
                                 ContentAlignment.TopLeft,
                                 graphics);

                    // The aim gets a box two label lines tall, so a longer aim is confined to
                    // those two lines.
                    var aimRect = new RectangleF(printingArea.Left + aimName.Width + space,
                                                heightOffset,
                                                printingArea.Width - (printingArea.Left + aimName.Width + space),
                                                2 * aimName.Height);

                    DrawString(ModuleDataPlanHeader.Aim,
                                    aimRect, 11, graphics);

                    heightOffset += aimRect.Height + delimeter;

                    switch (PrintDocument.PrintType)
                    {
                        // Template 8 adds a note box three lines tall, less a delimiter, between
                        // two rules.
                        case "PlanTemplate8":
                            graphics.DrawLine(new Pen(Color.Black),
                                printingArea.Left,
                                heightOffset,
                                printingArea.Right,
                                heightOffset);


                            heightOffset += delimeter;

                            SizeF noteName = DrawString(translator["Note"] + ":",
                                         printingArea.Left,
                                         heightOffset,
                                         11,
                                         Brushes.Black,
                                         FontStyle.Bold,
                                         ContentAlignment.TopLeft,
                                         graphics);
                            var noteRect = new RectangleF(printingArea.Left + noteName.Width + space,
                                                            heightOffset,
                                                            printingArea.Width - (printingArea.Left + noteName.Width + space),
                                                            3 * noteName.Height - delimeter);
                            DrawString(ModuleDataNote,
                                            noteRect, 11, graphics);

                            heightOffset += noteRect.Height + delimeter;
                            break;
                    }

                    // Closing line of the box, followed by its side borders from the area top.
                    graphics.DrawLine(new Pen(Color.Black),
                                    printingArea.Left,
                                    heightOffset,
                                    printingArea.Right,
                                    heightOffset);



                    // Outer rectangle lines
                    // Vertical lines
                    graphics.DrawLine(new Pen(Color.Black),
                        printingArea.Left,
                        printingArea.Top,
                        printingArea.Left,
                        heightOffset);

                    graphics.DrawLine(new Pen(Color.Black),
                        printingArea.Right,
                        printingArea.Top,
                        printingArea.Right,
                        heightOffset);

                    // With text blocks to print, a row of column titles is added under the box.
                    // Each title is centred on the midpoint of one of the 50-unit columns
                    // PrintType4 uses, and a rule and the column separators follow from the box
                    // bottom down.
                    if (this.ModuleDataItemTextBlocks != null && this.ModuleDataItemTextBlocks.Count > 0) // If there are any textBlock items
                    {
                        float lastHeight = heightOffset;

                        heightOffset += delimeter;

                        // Print columns names
                        float columnNumberWidth = printingArea.Width / 50f;

                        this.DrawString(translator["Time"], printingArea.Left + 2 * columnNumberWidth, heightOffset + teamTextSize.Height / 2, 11, Brushes.Black, FontStyle.Bold, ContentAlignment.TopCenter, graphics);

                        this.DrawString(translator["ContentTU"], printingArea.Left + 15.5F * columnNumberWidth, heightOffset + teamTextSize.Height / 2, 11, Brushes.Black, FontStyle.Bold, ContentAlignment.TopCenter, graphics);

                        this.DrawString(translator["Methods"], printingArea.Left + 30.5F * columnNumberWidth, heightOffset + teamTextSize.Height / 2, 11, Brushes.Black, FontStyle.Bold, ContentAlignment.TopCenter, graphics);

                        this.DrawString(translator["TimeLoad"], printingArea.Left + 37.5F * columnNumberWidth, heightOffset + teamTextSize.Height / 2, 11, Brushes.Black, FontStyle.Bold, ContentAlignment.TopCenter, graphics);

                        this.DrawString(translator["Note2"], printingArea.Left + 44.5F * columnNumberWidth, heightOffset + teamTextSize.Height / 2, 11, Brushes.Black, FontStyle.Bold, ContentAlignment.TopCenter, graphics);

                        this.DrawString("#", printingArea.Left + 49 * columnNumberWidth, heightOffset + teamTextSize.Height / 2, 11, Brushes.Black, FontStyle.Bold, ContentAlignment.TopCenter, graphics);

                        // The title row is two label lines tall plus a delimiter.
                        heightOffset += 2 * teamTextSize.Height + delimeter;

                        // Draw horizontal lines
                        graphics.DrawLine(new Pen(Color.Black),
                                        printingArea.Left,
                                        heightOffset,
                                        printingArea.Right,
                                        heightOffset);

                        graphics.DrawLine(new Pen(Color.Black),
                                        printingArea.Left + 4 * columnNumberWidth,
                                        lastHeight,
                                        printingArea.Left + 4 * columnNumberWidth,
                                        heightOffset);

                        graphics.DrawLine(new Pen(Color.Black),
                                        printingArea.Left + 27 * columnNumberWidth,
                                        lastHeight,
                                        printingArea.Left + 27 * columnNumberWidth,
                                        heightOffset);

                        graphics.DrawLine(new Pen(Color.Black),
                                        printingArea.Left + 34 * columnNumberWidth,
                                        lastHeight,
                                        printingArea.Left + 34 * columnNumberWidth,
                                        heightOffset);

                        graphics.DrawLine(new Pen(Color.Black),
                                        printingArea.Left + 41 * columnNumberWidth,
                                        lastHeight,
                                        printingArea.Left + 41 * columnNumberWidth,
                                        heightOffset);

                        graphics.DrawLine(new Pen(Color.Black),
                                        printingArea.Left + 48 * columnNumberWidth,
                                        lastHeight,
                                        printingArea.Left + 48 * columnNumberWidth,
                                        heightOffset);
                    }

                    // An absolute y, which PrintType4 uses directly as its starting offset.
                    return (int)heightOffset;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Two-column grid of eight items per page, with images pushed to the outer edges and only
        /// number and time shown beside each image toward the centre. The note and evaluation
        /// follow as in PrintType2, and the header is drawn on every page.
        /// </summary>
        private void PrintType3(Rectangle printingArea, Rectangle pageBounds, Graphics graphics, ref bool hasMorePages)
        {
            DBTranslatorSimpleWords translator = DBCurrent.Translator.SimpleWords;

            int y = printingArea.Top + DrawPageHeader(printingArea, pageBounds, graphics, ref hasMorePages, "PlanTemplate3") + printingArea.Height / 500;
            int x = printingArea.Left;

            int imageCenter = printingArea.Left + printingArea.Width / 2;
            int rightBorder = printingArea.Right;

            // A narrow gap of one hundredth of half the width separates the rows.
            int interval = (imageCenter - x) / 100;

            // Each image is narrower than half the width by a twelfth of the whole width. This
            // leaves room between the two images for the number text.
            int playItemWidth = imageCenter - x - printingArea.Width / 12;
            int imageWidth = playItemWidth / DBCurrent.Settings.Modules.PlayGroundScaleX.Value * DBCurrent.Settings.Modules.PlayGroundScaleY.Value;
            int textHeight = (int)Math.Truncate((float)graphics.MeasureString("0123456789", new Font("Microsoft Sans Serif", 10)).Height) + 1;

            // Rows are one image tall plus the small gap, with no text line above the image.
            int itemColumnHeight = imageWidth + interval;

            float heightOffset = y;

            int ind = 0;
            for (; printedPlanItemIndex < ModuleDataItemsCount; ind++, printedPlanItemIndex++)
            {
                DBPlaysItem plays = ModuleDataItemSelectedPlay(printedPlanItemIndex);

                string practiseNumberName = string.Format("#{0}" + '/' + "{1}'", this.ModuleDataItemPractiseNumber(printedPlanItemIndex), this.ModuleDataItemPractiseTime(printedPlanItemIndex));
                SizeF practiseNumberSize = graphics.MeasureString(practiseNumberName, new Font("Microsoft Sans Serif", 10));
                // Text in the left column starts right after the image. Text in the right column
                // ends where its image begins, using its measured width.
                DrawString(practiseNumberName, ind % 2 == 0 ? x + playItemWidth + 2 : rightBorder - playItemWidth - practiseNumberSize.Width, y + ind / 2 * itemColumnHeight, 10, graphics);

                Rectangle imageArea = new Rectangle();
                // Left images start at the left edge and right images end at the right border.
                imageArea.Location = new Point(ind % 2 == 0 ? x : rightBorder - playItemWidth, y + ind / 2 * itemColumnHeight);
                imageArea.Width = playItemWidth;
                imageArea.Height = imageWidth;

                switch (this.ModuleDataItemModuleID(printedPlanItemIndex))
                {
                    case "Plays":
                        if (plays != null)
                        {
                            plays.IsPrinting = true;

                            DBGraphicsVectorWorker.DrawPlayImage(imageArea, graphics, plays.BackGroundShape, plays.Shapes, plays.BackgroundImage, DBCurrent.LocalSettings.PrintPlaysBorderRectangle.Value);
                            plays.IsPrinting = false;
                        }
                        break;
                    case "TextPractises":
                        this.DrawTextPractise(printedPlanItemIndex, graphics, imageArea);
                        break;
                }

                if (ind % 2 == 0)
                {
                    heightOffset += itemColumnHeight;
                }

                // After eight items (four rows) the page is full. More pages are requested only if
                // items remain.
                if (ind == 7)
                {
                    hasMorePages = printedPlanItemIndex < ModuleDataItemsCount - 1;
                    printedPlanItemIndex++;
                    break;
                }
            }

            // Same note handling as PrintType2. The note starts below the first page's grid and
            // its tail continues on later pages.
            if (!string.IsNullOrEmpty((this.ModuleDataNote.Trim())))
            {
                if (this.isNoteFirstPrint)
                {
                    this.notePrintingText = this.ModuleDataNote.Substring(0);
                }
                if (!string.IsNullOrEmpty(this.notePrintingText.Trim()))
                {
                    if (heightOffset + textHeight < printingArea.Height - 30)
                    {
                        graphics.DrawString(string.Format("{0}:", translator["Notice"])
                                          , new Font("Microsoft Sans Serif", 10, FontStyle.Bold)
                                          , Brushes.Black
                                          , x
                                          , heightOffset);
                        heightOffset += textHeight;
                    }
                    else
                    {
                        if (heightOffset + textHeight > printingArea.Height - 30)
                        {
                            hasMorePages = true;
                            return;
                        }
                    }
                }

                DrawUnlimitedString(printingArea.Left, heightOffset, printingArea.Width, printingArea, 10, Brushes.Black, ref hasMorePages, graphics);

                this.isNoteFirstPrint = false;
                if (!hasMorePages)
                {
                    this.isNotePrinted = true;
                }
            }
            else if (this.printedPlanItemIndex == ModuleDataItemsCount)
            {
                this.isNotePrinted = true;
            }

            if (isEvaluationSkipedToNextPage)
            {
                PrintEvaluation(ref printingArea, graphics, ref hasMorePages, translator, x, textHeight, ref heightOffset);
            }

            // As in PrintType2, the evaluation is pushed to a fresh page once the note is done.
            if (!string.IsNullOrEmpty(ModuleDataEvaluation) && isNotePrinted && !isEvaluationSkipedToNextPage)
            {
                hasMorePages = true;
                isEvaluationSkipedToNextPage = true;
            }
        }

    }
}
