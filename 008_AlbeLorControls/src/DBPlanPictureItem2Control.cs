/*
 * Displays and edits one plan item: a picture area in which a play drawing (hidden at start) sits
 * over a picture viewer, read-only description boxes, practise number and time fields, and edit,
 * delete and move buttons. The control stores the plan item and depository item it works on, but
 * every refresh, mode switch and handled child event is passed on to a DBPlanPictureItemLogic
 * built in the constructor with this control. Outside code hears about delete and move clicks by
 * subscribing directly on the child controls.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
 public partial class DBPlanPictureItem2Control : UserControl, IPictureItemControl, IDBModuleControl
 {
  #region Members

  /// <summary>
  /// Planpictureitemlogic
  /// </summary>
  private DBPlanPictureItemLogic logic;

  /// <summary>
  /// Ülesande item, mida jõkkab
  /// </summary>
  private DBPlanItem planItem;

  /// <summary>
  /// Lao item, mida jõkkab
  /// </summary>
  private DBPlanDepositoryItem depositoryItem;

  #endregion Members

  #region Events

  public event EventHandler DeleteButtonClick
  {
   // Handlers are attached straight to the delete button's Click, so the sender they receive is
   // the button, not this control.
   add { cDeleteButton.Click += value; }
   remove { cDeleteButton.Click -= value; }
  }

  public event EventHandler<DBMoveButtonsEventArgs> MoveButtonsClick
  {
   // Subscribers are attached to the move buttons control itself, so the event arguments come from
   // that control unchanged.
   add { ucMoveButtons.MoveButtonClick += value; }
   remove { ucMoveButtons.MoveButtonClick -= value; }
  }

  #endregion Events

  #region Constructors

  public DBPlanPictureItem2Control()
  {
   this.InitializeComponent();
   // The logic is created after InitializeComponent, so the child controls already exist when the
   // logic is handed this control.
   logic = new DBPlanPictureItemLogic(this);
  }

  #endregion Constructors

  #region Properties

  public DBPlanItem PlanItem
  {
   get { return planItem; }
   // Setting the item only stores it; nothing here redraws, so the display changes only through
   // RefreshContent or the logic.
   set { planItem = value; }
  }

  public DBPlanDepositoryItem DepositoryItem
  {
   get { return depositoryItem; }
   set { depositoryItem = value; }
  }

  public DBTextBox PractiseNumber
  {
   get { return this.cPractiseNumber; }
  }

  public DBTextBox PractiseTime
  {
   get { return this.cPractiseTime; }
  }

  public DBTextBox Description
  {
   get { return this.cDescription; }
  }

  public DBTextBox PractiseDescription
  {
   get { return this.cPractiseDescription; }
  }

  public DBLabel PractiseDescriptionLabel
  {
   get { return this.cPractiseDescriptionLabel; }
  }

  public DBButton EditDescriptionButton
  {
   get { return this.cEditDescriptionButton; }
  }

  public DBButton DeleteButton
  {
   get { return this.cDeleteButton; }
  }

  public DBLabel PractiseNameLabel
  {
   get { return this.cPlayNameLabel; }
  }

  public DBMoveButtonsControl MoveButtons
  {
   get { return this.ucMoveButtons; }
  }

  /// <summary>
  /// Joonis
  /// </summary>
  public DBPlayGroundTableControl PlaysPicture
  {
   get { return this.cPlayPicture; }
  }

  /// <summary>
  /// Pilt
  /// </summary>
  public DBPictureWiever Picture
  {
   get { return this.cPicture; }
  }

  /// <summary>
  /// IPictureItemControl:Name
  /// </summary>
  string IPictureItemControl.Name
  {
   // The explicit interface member maps onto Control.Name, so renaming through the interface
   // renames the control.
   get { return this.Name; }
   set { this.Name = value; }
  }

  public DBLabel PractiseIndexLabel
  {
   get { return cItemIndexLabel; }
  }

  public DBChangePlayControl PractiseIndex
  {
   get { return ucChangePlay; }
  }

  #endregion Properties

  #region Methods

  /// <summary>
  /// Uuendab sisu
  /// </summary>
  public void RefreshContent()
  {
   logic.RefreshContent();
  }

  /// <summary>
  /// Kirjutuskeskkond
  /// </summary>
  public void SetWorkingMode()
  {
   logic.SetWorkingMode();
  }

  #endregion Methods

  #region EventHnadler

  private void TextBox_TextChanged(object sender, EventArgs e)
  {
   // The designer wires this one handler to the practise description, time and number boxes; the
   // sender tells them apart.
   logic.TextBox_TextChanged(sender, e);
  }

  private void TextBox_Leave(object sender, EventArgs e)
  {
   // Only the practise number box has its Leave event wired here.
   logic.TextBox_Leave(sender, e);
  }

  private void cEditDescriptionButton_Click(object sender, EventArgs e)
  {
   logic.EditDescriptionButton_Click(sender, e);
  }

  private void ucChangePlay_SelectedPlayChanged(object sender, DBPlayChangedEventArgs e)
  {
   logic.ChangePractise_SelectedPlayChanged(sender, e);
  }

  /// <summary>
  /// Joonis või gridi kanvas
  /// </summary>
  private void Picture_Click(object sender, EventArgs e)
  {
   // The designer attaches this handler only to the play drawing's Click, not to the picture
   // viewer.
   logic.Picture_Click(sender, e);
  }

  #endregion
 }
}
