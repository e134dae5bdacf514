/*
 * Base of list screens. It defines the untyped and typed list contracts and implements them over a
 * RangeListCollectionView that wraps a private list. The constructor builds the commands and loads
 * the list through DaoInvoker.GetAll with a lazily created DAO. The toolbar is built later, by
 * EnsureToolBar or by a subclass. The collection view's current item is the selection: each change
 * of it updates the HasSelection flag of the commands, and refreshes try to keep or restore it.
 * Add, edit and view go through the view's EditForm, using RefreshAndSelect as the callback after
 * saving. Delete asks for confirmation first, and select raises ExecutionFinished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary> Модель списка (без типа записи): то, что нужно таблице и панели инструментов. </summary>
    public interface IAbstractDataViewModel : IDisposable
    {
        /// <summary>
        /// The mode the list was opened in; IsSelectMode is derived from it.
        /// </summary>
        DataFormExecuteType FormExecuteType { get; }

        /// <summary>
        /// Its current item is the selected record.
        /// </summary>
        RangeListCollectionView DataCollection { get; }

        ObservableCollection<BarModel> Bars { get; }

        /// <summary> Выбранная запись списка. </summary>
        object SelectedObject { get; set; }

        bool HasItems { get; }

        /// <summary> Открыт ли список для выбора записи. </summary>
        bool IsSelectMode { get; }

        ICommand SelectCommand { get; }

        ICommand RefreshCommand { get; }

        /// <summary> Строит панель инструментов, если модель ещё не построила её сама (вызывает представление). </summary>
        void EnsureToolBar();

        /// <summary> Двойной щелчок по записи: выбор в режиме выбора, иначе изменение или просмотр. </summary>
        void DefaultAction();

        /// <summary> Панель инструментов пересоздана. </summary>
        event EventHandler ToolbarCreated;

        /// <summary> Список обновлён. </summary>
        event EventHandler CollectionRefreshed;
    }

    /// <summary> Модель списка записей типа T. </summary>
    public interface IAbstractDataViewModel<T> : IAbstractDataViewModel
    {
        T SelectedItem { get; set; }

        /// <summary> Выбрана запись (режим выбора). </summary>
        event AfterExecuteAction<T> ExecutionFinished;

        /// <summary> Выбраны отмеченные записи (режим множественного выбора). </summary>
        event AfterExecuteActionList<T> ExecutionFinishedList;
    }

    /// <summary>
    /// Базовая модель списка: строки TItem читаются через DAO TDao, правятся формой редактирования записей TModel
    /// (IDataView&lt;TModel&gt;.EditForm); панель команд, обновление, удаление с подтверждением, выбор записи.
    /// </summary>
    public abstract class AbstractDataViewModel<TItem, TModel, TDao, TView> : AbstractViewModel, IAbstractDataViewModel<TItem>
        where TItem : class
        where TModel : class, new()
        where TDao : class
        where TView : IDataView<TModel>
    {
        /// <summary>
        /// Provides EditForm and the message boxes used by the actions.
        /// </summary>
        protected TView _view;
        protected DataFormExecuteType _executeType;
        private TDao _client;
        /// <summary>
        /// The list wrapped by DataCollection; refreshes change it through CollectionHelper acting
        /// on DataCollection.
        /// </summary>
        private readonly List<TItem> _items = new List<TItem>();

        protected AbstractDataViewModel(DataFormExecuteType executeType, TView view)
            : this(executeType, view, null)
        {
        }

        /// <param name="properties"> Параметры, переданные форме списка (доступны в FormProperties). </param>
        protected AbstractDataViewModel(DataFormExecuteType executeType, TView view, object[] properties)
        {
            _executeType = executeType;
            _view = view;
            FormProperties = properties ?? new object[0];
            Bars = new ObservableCollection<BarModel>();
            // The view must exist before RefreshCollection, and the commands must exist before the
            // first CurrentChanged, because OnSelectedItemChanged sets their HasSelection.
            DataCollection = new RangeListCollectionView(_items);
            DataCollection.CurrentChanged += (s, e) => OnSelectedItemChanged();
            CreateCommands();
            // Virtual RefreshCollection runs from this constructor, so a subclass override runs
            // before the subclass's own constructor body.
            RefreshCollection();
        }

        public event AfterExecuteAction<TItem> ExecutionFinished;
        public event AfterExecuteActionList<TItem> ExecutionFinishedList;
        public event EventHandler ToolbarCreated;
        public event EventHandler CollectionRefreshed;

        #region Свойства

        public DataFormExecuteType FormExecuteType
        {
            get { return _executeType; }
        }

        /// <summary> Параметры, переданные форме списка. </summary>
        protected object[] FormProperties { get; private set; }

        /// <summary> DAO списка. </summary>
        public TDao Client
        {
            // The DAO is created by GetDAO on first use and then reused.
            get { return _client ?? (_client = GetDAO<TDao>()); }
        }

        public RangeListCollectionView DataCollection { get; private set; }

        public ObservableCollection<BarModel> Bars { get; private set; }

        public TItem SelectedItem
        {
            // If the current item is not a TItem, this reads as null.
            get { return DataCollection.CurrentItem as TItem; }
            set { DataCollection.MoveCurrentTo(value); }
        }

        public object SelectedObject
        {
            get { return DataCollection.CurrentItem; }
            set { DataCollection.MoveCurrentTo(value); }
        }

        public bool HasItems
        {
            get { return DataCollection.Count > 0; }
        }

        /// <summary> Разрешено ли пользователю менять записи. </summary>
        public bool IsEditing
        {
            // Rights codes used by the commands: IN to add, UP to change, DL to delete.
            get { return UserHasRights("IN") || UserHasRights("UP") || UserHasRights("DL"); }
        }

        public bool IsSelectMode
        {
            get
            {
                // Modes in which the list is opened to choose a record; in these, DefaultAction
                // selects instead of editing.
                switch (_executeType)
                {
                    case DataFormExecuteType.Select:
                    case DataFormExecuteType.SELECT:
                    case DataFormExecuteType.SelectAction:
                    case DataFormExecuteType.SelectData:
                    case DataFormExecuteType.ChooseData:
                    case DataFormExecuteType.OpenMultiSelect:
                    case DataFormExecuteType.OpenViewDialog:
                    case DataFormExecuteType.ViewListOnly:
                    case DataFormExecuteType.Modal:
                    case DataFormExecuteType.Add:
                    case DataFormExecuteType.Get:
                    case DataFormExecuteType.Search:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary> Дополнительные параметры для формы редактирования. </summary>
        protected virtual object[] EditFormProperties
        {
            // Empty by default; subclasses override it to pass values to every EditForm call.
            get { return new object[0]; }
        }

        #endregion

        #region Команды

        public MyParentCommand AddCommand { get; private set; }
        public MyParentCommand EditCommand { get; private set; }
        public MyParentCommand DeleteCommand { get; private set; }
        public MyParentCommand ShowCommand { get; private set; }
        public MyParentCommand RefreshCommand { get; private set; }
        public MyParentCommand SelectCommand { get; private set; }

        ICommand IAbstractDataViewModel.SelectCommand
        {
            get { return SelectCommand; }
        }

        ICommand IAbstractDataViewModel.RefreshCommand
        {
            get { return RefreshCommand; }
        }

        private void CreateCommands()
        {
            // Rights are read once, when the commands are built. Add, Edit and Delete depend on
            // IN, UP and DL; View, Refresh and Select are always allowed.
            AddCommand = new MyParentCommand(MyParentCommandType.Add, Add, UserHasRights("IN"))
            {
                Caption = "Добавить",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
            };
            EditCommand = new MyParentCommand(MyParentCommandType.Default, EditWithCheck, UserHasRights("UP"))
            {
                Caption = "Изменить",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/edit_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/edit_16.png")
            };
            DeleteCommand = new MyParentCommand(MyParentCommandType.Default, AskAndDeleteWithCheck, UserHasRights("DL"))
            {
                Caption = "Удалить",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
            };
            ShowCommand = new MyParentCommand(MyParentCommandType.Default, ShowWithCheck, true)
            {
                Caption = "Просмотр",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/form_green_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/form_green_16.png")
            };
            RefreshCommand = new MyParentCommand(MyParentCommandType.AlwaysEnabled, RefreshCollection, true)
            {
                Caption = "Обновить",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/refresh_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/refresh_16.png")
            };
            // Not placed on the default toolbar; the view reaches it through
            // IAbstractDataViewModel.SelectCommand.
            SelectCommand = new MyParentCommand(MyParentCommandType.Default, Select, true)
            {
                Caption = "Выбрать",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/check2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/check2_16.png")
            };
        }

        /// <summary> Панель инструментов по умолчанию. </summary>
        protected virtual void CreateToolBar()
        {
            // Replaces any earlier toolbar. Select is not among the commands added.
            Bars.Clear();
            var bar = new BarModel();
            Bars.Add(bar);
            bar.Commands.Add(AddCommand);
            bar.Commands.Add(EditCommand);
            bar.Commands.Add(DeleteCommand);
            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(RefreshCommand);
            // Group visibility and command state are set before OnToolbarCreated hooks the
            // refresh-selected commands.
            ChangeToolbarVisibility();
            OnToolbarCreated();
        }

        public void EnsureToolBar()
        {
            // Builds only when no bar exists, so a toolbar made by a subclass is kept.
            // ToolbarCreated is raised in both cases.
            if (Bars.Count == 0)
                CreateToolBar();
            OnToolbarCreated();
        }

        /// <summary> Показывает только команды, доступные пользователю, и отмечает выбор записи. </summary>
        protected void ChangeToolbarVisibility()
        {
            foreach (var command in AllCommands())
            {
                if (command is MyGroupCommand group)
                    group.IsVisible = group.Commands.Count > 0;
            }
            UpdateCommandsState();
        }

        protected void OnToolbarCreated()
        {
            foreach (var command in AllCommands().OfType<MyParentCommand>().Where(c => c.Type == MyParentCommandType.RefreshSelected))
            {
                // Unsubscribing first keeps repeated toolbar events from attaching the handler
                // more than once.
                command.Executed -= RefreshSelectedExecuted;
                command.Executed += RefreshSelectedExecuted;
            }
            UpdateCommandsState();
            ToolbarCreated?.Invoke(this, EventArgs.Empty);
        }

        private void RefreshSelectedExecuted(object sender, EventArgs e)
        {
            // Reloads the whole list and keeps the selected record current.
            RefreshCollection(SelectedItem);
        }

        private IEnumerable<MyCommand> AllCommands()
        {
            // Goes only one level deep: a group's children are returned, but the children of a
            // nested group are not.
            foreach (var bar in Bars)
                foreach (var command in bar.Commands)
                {
                    yield return command;
                    if (command is MyGroupCommand group)
                        foreach (var child in group.Commands)
                            yield return child;
                }
        }

        private void UpdateCommandsState()
        {
            var hasSelection = SelectedItem != null;
            foreach (var command in AllCommands().OfType<MyParentCommand>())
                command.HasSelection = hasSelection;
            // These four are set directly because they may be missing from Bars; Select is never
            // on the default toolbar.
            SelectCommand.HasSelection = hasSelection;
            EditCommand.HasSelection = hasSelection;
            DeleteCommand.HasSelection = hasSelection;
            ShowCommand.HasSelection = hasSelection;
        }

        protected virtual void OnSelectedItemChanged()
        {
            UpdateCommandsState();
            OnPropertyChanged("SelectedItem");
        }

        #endregion

        #region Список

        /// <summary> Перечитывает список. </summary>
        public void RefreshCollection()
        {
            RefreshCollection(SelectedItem);
        }

        /// <summary> Перечитывает список и делает текущей запись item. </summary>
        protected virtual void RefreshCollection(TItem item)
        {
            // Full reload from the DAO; item is passed so it can become current again.
            CollectionHelper.Refresh(DataCollection, DaoInvoker.GetAll<TItem>(Client), item);
            OnCollectionRefreshed();
        }

        /// <summary> Перечитывает из базы одну запись списка. </summary>
        protected virtual void RefreshCollectionById(TItem item)
        {
            if (item == null) return;
            // Re-reads the record by its Id. If the record no longer exists, the list is left
            // unchanged.
            var updated = DaoInvoker.GetById<TItem>(Client, DaoInvoker.GetId(item));
            if (updated != null)
                CollectionHelper.RefreshItem(DataCollection, updated);
        }

        protected void OnCollectionRefreshed()
        {
            UpdateCommandsState();
            OnPropertyChanged("HasItems");
            CollectionRefreshed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary> Обновляет список и делает текущей запись с Id сохранённой записи. </summary>
        protected void RefreshAndSelect(object saved)
        {
            // Reloads without keeping a record, then looks the saved one up by Id, because the
            // form returns its own record and not the list instance. Example: saved Id 15 makes
            // the row whose Id is 15 current. Id 0 leaves the selection that the refresh set.
            RefreshCollection(null);
            var id = DaoInvoker.GetId(saved);
            if (id == 0) return;
            var item = DataCollection.Cast<object>().FirstOrDefault(x => DaoInvoker.GetId(x) == id);
            if (item != null)
                DataCollection.MoveCurrentTo(item);
        }

        public string GetPropertyName<TProp>(Expression<Func<TItem, TProp>> property)
        {
            return GetMemberName(property.Body);
        }

        #endregion

        #region Действия

        /// <summary> Запись формы редактирования по строке списка (та же запись или новая с её Id). </summary>
        protected TModel ToModel(TItem item)
        {
            if (item == null) return null;
            // When rows are form records, the same instance is passed; otherwise a new TModel
            // carrying only the Id is built.
            if (item is TModel model) return model;
            var result = new TModel();
            DaoInvoker.SetId(result, DaoInvoker.GetId(item));
            return result;
        }

        protected virtual void Add()
        {
            var form = _view.EditForm;
            if (form == null) return;
            // A null record means a new one. After saving, the form calls RefreshAndSelect with
            // the saved record.
            form.Execute(ExecuteType.Add, null, RefreshAndSelect, EditFormProperties);
        }

        protected virtual void EditWithCheck()
        {
            if (SelectedItem == null) return;
            // Rights are checked again at run time, even though the command was built with the UP
            // flag.
            if (!UserHasRights("UP"))
            {
                _view.ShowMessage("Нет прав на изменение записи.", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            Edit();
        }

        protected virtual void Edit()
        {
            var form = _view.EditForm;
            if (SelectedItem == null || form == null) return;
            form.Execute(ExecuteType.Edit, ToModel(SelectedItem), RefreshAndSelect, EditFormProperties);
        }

        protected virtual void ShowWithCheck()
        {
            if (SelectedItem == null) return;
            Show();
        }

        protected virtual void Show()
        {
            var form = _view.EditForm;
            if (SelectedItem == null || form == null) return;
            // No callback is passed, so viewing never refreshes the list.
            form.Execute(ExecuteType.View, ToModel(SelectedItem), null, EditFormProperties);
        }

        protected virtual void AskAndDeleteWithCheck()
        {
            if (SelectedItem == null) return;
            if (!UserHasRights("DL"))
            {
                _view.ShowMessage("Нет прав на удаление записи.", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            // Only Yes deletes; any other answer cancels.
            if (_view.ShowMessage("Удалить выбранную запись?", "Удаление", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                Delete();
        }

        /// <summary> Удаляет выбранную запись. </summary>
        protected virtual void Delete()
        {
            var item = SelectedItem;
            if (item == null) return;
            try
            {
                if (item is TModel)
                {
                    // Rows that are form records are deleted through the list's DAO.
                    DaoInvoker.Delete(Client, item);
                }
                else
                {
                    // Otherwise the form record with the row's Id is searched in memory among all
                    // TModel in the unit of work.
                    var entity = UnitOfWork.DbSet<TModel>().AsEnumerable().FirstOrDefault(x => DaoInvoker.GetId(x) == DaoInvoker.GetId(item)) as DomainObject;
                    // DAO записи (если есть) удаляет её вместе с зависимыми строками
                    var daoType = entity == null ? null : typeof(BaseDAO<>).Assembly.GetTypes().FirstOrDefault(t => t.Name == typeof(TModel).Name + "DAO" && t.BaseType == typeof(BaseDAO<>).MakeGenericType(typeof(TModel)));
                    if (daoType != null)
                        DaoInvoker.Delete(Activator.CreateInstance(daoType, UnitOfWork), entity);
                    else if (entity != null)
                    {
                        // Without such a DAO, the entity is removed and saved directly. If no
                        // entity was found, nothing is deleted, but the list is still reloaded.
                        UnitOfWork.Remove(entity);
                        UnitOfWork.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure shows the message and skips the reload, so the list stays as it was.
                _view.ShowMessage("Невозможно удалить запись: " + ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Passing null keeps no record current after the deletion.
            RefreshCollection(null);
        }

        /// <summary> Выбор записи (режим выбора). </summary>
        protected virtual void Select()
        {
            if (SelectedItem == null)
            {
                // Select with nothing selected only shows a message and raises no event.
                _view.ShowMessage("Не выбрана запись.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            RaiseExecutionFinishedEvent(SelectedItem);
        }

        public void DefaultAction()
        {
            if (SelectedItem == null) return;
            // Select mode wins. Edit is used only when it can run and is placed directly on a bar,
            // not inside a group; otherwise the record opens for viewing.
            if (IsSelectMode)
                SelectCommand.Execute(null);
            else if (EditCommand.CanExecute(null) && Bars.Any(b => b.Commands.Contains(EditCommand)))
                EditCommand.Execute(null);
            else
                ShowCommand.Execute(null);
        }

        protected void RaiseExecutionFinishedEvent(TItem item)
        {
            ExecutionFinished?.Invoke(item);
        }

        protected void RaiseExecutuionFinishedEventList(List<TItem> items)
        {
            ExecutionFinishedList?.Invoke(items);
        }

        #endregion
    }

    /// <summary> Модель списка, строки которого сами являются записями формы редактирования. </summary>
    public abstract class AbstractDataViewModel<TModel, TDao, TView> : AbstractDataViewModel<TModel, TModel, TDao, TView>
        where TModel : class, new()
        where TDao : class
        where TView : IDataView<TModel>
    {
        protected AbstractDataViewModel(DataFormExecuteType executeType, TView view)
            : base(executeType, view)
        {
        }

        protected AbstractDataViewModel(DataFormExecuteType executeType, TView view, object[] properties)
            : base(executeType, view, properties)
        {
        }
    }
}
