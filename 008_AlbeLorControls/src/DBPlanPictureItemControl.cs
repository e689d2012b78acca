#region Using Directives

using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Modules;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace AlbeLor.Controls
{
	public partial class DBPlanPictureItemControl: UserControl, IPictureItemControl, IDBModuleControl
	{

		#region Переменные

		private DBPlanPictureItemLogic logic;
		private DBPlanItem planItem;
		private DBPlanDepositoryItem depositoryItem;
		#endregion

		#region События

		/// <summary>
		/// Handlers are attached directly to the inner delete button, so the sender they receive is
		/// that button, not this panel.
		/// </summary>
		public event EventHandler DeleteButtonClick
		{
			add
			{
				cDeleteButton.Click += value;
			}

			remove
			{
				cDeleteButton.Click -= value;
			}
		}

		/// <summary>
		/// Handlers are attached directly to the inner move-buttons control, so the sender and
		/// arguments come from that control.
		/// </summary>
		public event EventHandler<DBMoveButtonsEventArgs> MoveButtonsClick
		{
			add
			{
				ucMoveButtons.MoveButtonClick += value;
			}

			remove
			{
				ucMoveButtons.MoveButtonClick -= value;
			}
		}

		#endregion

		#region /* Конструкторы */

		/// <summary>
		/// Создает экземпляр элемента формы.
		/// </summary>
		public DBPlanPictureItemControl()
		{
			this.InitializeComponent();
			// The logic is created after InitializeComponent, so the properties it can reach on
			// this panel already return the child controls instead of null.
			this.logic = new DBPlanPictureItemLogic(this);
		}

		#endregion

		#region /* Свойства */

		/// <summary>
		/// Получает и устанавливает объект, представляющий точку плана.
		/// </summary>
		public DBPlanItem PlanItem
		{
			get
			{
				return this.planItem;
			}

			// Only stores the reference and does not refresh the fields. The double-click handler
			// reads it, so null turns off jumping to the drill.
			set
			{
				this.planItem = value;
			}
		}

		/// <summary>
		/// Получает и устанавливает объект, представляющий точку плана.
		/// </summary>
		public DBPlanDepositoryItem DepositoryItem
		{
			get
			{
				return this.depositoryItem;
			}

			set
			{
				this.depositoryItem = value;
			}
		}


		/// <summary>
		/// Получает поле ввода для ввода номера игры упражнения.
		/// </summary>
		public DBTextBox PractiseNumber
		{
			get
			{
				return this.cPractiseNumber;
			}
		}

		/// <summary>
		/// Получает поле ввода для ввода времени игры упражнения.
		/// </summary>
		public DBTextBox PractiseTime
		{
			get
			{
				return this.cPractiseTime;
			}
		}

		/// <summary>
		/// Получает поле ввода для ввода описания игры упражнения.
		/// </summary>
		public DBTextBox Description
		{
			get
			{
				return this.cDescription;
			}
		}

		/// <summary>
		/// Получает поле ввода описания игры.
		/// </summary>
		public DBTextBox PractiseDescription
		{
			get
			{
				return this.cPractiseDescription;
			}
		}

		/// <summary>
		/// Получает поле подписи для описания игры
		/// </summary>
		public DBLabel PractiseDescriptionLabel
		{
			get
			{
				return this.cPractiseDescriptionLabel;
			}
		}

		/// <summary>
		/// Получает кнопку <i>Редактировать описание игры</i>.
		/// </summary>
		public DBButton EditDescriptionButton
		{
			get
			{
				return this.cEditDescriptionButton;
			}
		}

		/// <summary>
		/// Получает кнопку удаления игры упражнения из таблицы.
		/// </summary>
		public DBButton DeleteButton
		{
			get
			{
				return this.cDeleteButton;
			}
		}

		/// <summary>
		/// Получает поле подписи для имени игры
		/// </summary>
		public DBLabel PractiseNameLabel
		{
			get
			{
				return this.cPractiseNameLabel;
			}
		}

		/// <summary>
		/// Получает элемент управления кнопками.
		/// </summary>
		public DBMoveButtonsControl MoveButtons
		{
			get
			{
				return this.ucMoveButtons;
			}
		}

		/// <summary>
		/// Получает элемент управления отображением игровой площадки.
		/// </summary>
		public DBPlayGroundTableControl PlaysPicture
		{
			get
			{
				return this.cPlayPicture;
			}
		}

		/// <summary>
		/// Получает элемент управления отображением картинки из плана.
		/// </summary>
		public DBPictureWiever Picture
		{
			get
			{
				return this.cPicture;
			}
		}

		/// <summary>
		/// Получает поле подписи для элемента управления выбора игры діз таблицы.
		/// </summary>
		public DBLabel PractiseIndexLabel
		{
			get
			{
				return this.cItemIndexLabel;
			}
		}

		/// <summary>
		/// Получает элемент управления выбора игры діз основной таблицы.
		/// </summary>
		public DBChangePlayControl PractiseIndex
		{
			get
			{
				return this.cChangePractise;
			}
		}

		/// <summary>
		/// Maps the interface's Name onto the control's own Name.
		/// </summary>
		string IPictureItemControl.Name
		{
			get
			{
				return this.Name;
			}

			set
			{
				this.Name = value;
			}
		}


		#endregion

		#region /* Методы */

		/// <summary>
		/// Процедура обновляет текст всех надписей формы на текущем языке.
		/// </summary>
		public void RefreshContent()
		{
			this.logic.RefreshContent();
		}

		/// <summary>
		/// Процедура установливает визуальные свойства элементов формы согласно режиму работы модуля.
		/// </summary>
		public void SetWorkingMode()
		{
			this.logic.SetWorkingMode();
		}

		#endregion

		#region /* Обработчики событий */

		private void TextBox_TextChanged(object sender, EventArgs e)
		{
			this.logic.TextBox_TextChanged(sender, e);
		}

		/// <summary>
		/// Only the number box is wired to this handler. All four text boxes are wired to
		/// TextChanged.
		/// </summary>
		private void TextBox_Leave(object sender, EventArgs e)
		{
			this.logic.TextBox_Leave(sender, e);
		}

		private void cEditDescriptionButton_Click(object sender, EventArgs e)
		{
			this.logic.EditDescriptionButton_Click(sender, e);
		}

		private void cChangePractise_SelectedPlayChanged(object sender, DBPlayChangedEventArgs e)
		{
			this.logic.ChangePractise_SelectedPlayChanged(sender, e);
		}

		private void ucMoveButtons_Load(object sender, EventArgs e)
		{

		}

		private void panel1_Paint(object sender, PaintEventArgs e)
		{

		}

		private void Picture_Click(object sender, EventArgs e)
		{
			this.logic.Picture_Click(sender, e);
		}

		private void cPlayPicture_DoubleClick(object sender, EventArgs e)
		{
			
		}

		#region Новое

		/// <summary>
		/// Opens the linked drill only on a left double-click, only while the active module is in
		/// Normal mode, and only when this entry has a plan item with a FileLink. In any other
		/// case, the double-click does nothing.
		/// </summary>
		private void cPlayPicture_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left &&
				DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.View &&
				this.planItem != null && this.planItem.FileLink != null)
			{
				DBFileSystemLevel level = DBCurrent.FileSystemManager.ModuleLevels[this.planItem.FileLink.ModuleID].FindLevel(this.planItem.FileLink.RealFileName);

				// If the linked file is not found among its module's levels, no module state is
				// touched and no switch happens.
				if (level != null)
				{
					DBCurrent.RunTime.Modules[this.planItem.FileLink.ModuleID].IsAfterFirstChange = true;
					// The target module's selection is replaced rather than extended, so only the
					// found level's parent levels stay selected. This happens before the switch
					// call.
					DBCurrent.RunTime.Modules[this.planItem.FileLink.ModuleID].SelectedFileLevels.Clear();
					DBCurrent.RunTime.Modules[this.planItem.FileLink.ModuleID].SelectedFileLevels.AddRange(level.ParentLevels.ToArray());
					this.OnSwitchModule(this.planItem.FileLink.ModuleID, DBModuleWorkingMode.View);
					
				}
			}

		}

		/// <summary>
		/// Walks up the parent chain and stops at the nearest DBModuleBaseControl. If no ancestor
		/// is one, the switch request is silently dropped.
		/// </summary>
		private void OnSwitchModule(string moduleID, DBModuleWorkingMode workingMode)
		{
			for (Control currentControl = this.Parent; currentControl != null; currentControl = currentControl.Parent)
			{
				if (currentControl is DBModuleBaseControl)
				{
					(currentControl as DBModuleBaseControl).OnSwitchModuleWithWorkingMode(moduleID, workingMode);
					return;
				}
			}
		}
		#endregion

		#endregion
	}
}
