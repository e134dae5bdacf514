using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using System.Windows.Input;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary> Модель формы редактирования (без типа записи): команды кнопок формы. </summary>
    public interface IAbstractEditViewModel : INotifyPropertyChanged, IDisposable
    {
        ExecuteType ExecuteType { get; }

        bool IsReadOnly { get; }

        /// <summary> Сохранить и закрыть. </summary>
        ICommand OkCommand { get; }

        /// <summary> Сохранить, не закрывая. </summary>
        ICommand SaveCommand { get; }

        /// <summary> Отменить и закрыть. </summary>
        ICommand CancelCommand { get; }
    }

    /// <summary> Модель формы редактирования записи типа T. </summary>
    public interface IAbstractEditViewModel<T> : IAbstractEditViewModel
    {
        T Model { get; }

        /// <summary> Работа с формой завершена: сохранённая запись или null при отмене. </summary>
        event AfterExecuteAction<T> ExecutionFinished;
    }

    /// <summary>
    /// Базовая модель редактирования записи TModel через DAO TDao. При добавлении создаёт новую запись,
    /// иначе перечитывает запись по Id в своём контексте; сохраняет через DAO.
    /// </summary>
    public abstract class AbstractEditViewModel<TModel, TDao, TView> : AbstractViewModel, IAbstractEditViewModel<TModel>
        where TModel : class, new()
        where TDao : class
        where TView : IEditView
    {
        protected TView _view;
        protected ExecuteType _executeType;
        private TModel _model;
        private TDao _client;

        protected AbstractEditViewModel(ExecuteType executeType, TModel item, TView view)
        {
            _executeType = executeType;
            _view = view;
            if (executeType == ExecuteType.Create)
                Model = item ?? new TModel();
            else
                ReloadAndFill(item);
            if (Model == null)
                Model = item ?? new TModel();
            LoadData();
        }

        public event AfterExecuteAction<TModel> ExecutionFinished;

        #region Свойства

        public TModel Model
        {
            get { return _model; }
            set
            {
                _model = value;
                OnPropertyChanged("Model");
            }
        }

        public ExecuteType ExecuteType
        {
            get { return _executeType; }
        }

        /// <summary> Только просмотр. </summary>
        public bool IsReadOnly
        {
            get { return _executeType == ExecuteType.View || _executeType == ExecuteType.Delete; }
        }

        /// <summary> DAO записи. </summary>
        public TDao Client
        {
            get { return _client ?? (_client = GetDAO<TDao>()); }
        }

        #endregion

        #region Команды

        public virtual ICommand OkCommand
        {
            get { return new RelayCommand(SaveAndExit, () => !IsReadOnly); }
        }

        public virtual ICommand SaveCommand
        {
            get { return new RelayCommand(() => Save(false), () => !IsReadOnly); }
        }

        public virtual ICommand CancelCommand
        {
            get { return new RelayCommand(Cancel); }
        }

        #endregion

        #region Загрузка и сохранение

        /// <summary> Загрузка справочников формы. </summary>
        protected virtual void LoadData()
        {
        }

        /// <summary> Перечитывает запись по её Id в контексте модели. </summary>
        protected virtual void ReloadAndFill(TModel item)
        {
            if (item == null)
            {
                Model = new TModel();
                return;
            }
            var id = DaoInvoker.GetId(item);
            Model = id != 0 ? DaoInvoker.GetById<TModel>(Client, id) ?? item : item;
        }

        /// <summary> Проверка перед сохранением (обязательные поля формы). </summary>
        protected virtual bool IsValidate()
        {
            var mandatory = _view as IMandatoryFieldsView;
            return mandatory == null || mandatory.CheckMandatoryFields();
        }

        /// <summary> Показывает ошибки проверки бизнес-правил (результат с IsValidate и сообщениями). </summary>
        protected void HandleValidateResult(object validateResult, bool showSuccess = true)
        {
            if (validateResult == null) return;
            var isValid = DaoInvoker.GetValue(validateResult, "IsValidate") as bool? ?? true;
            if (isValid) return;
            var text = new StringBuilder();
            foreach (var name in new[] { "Message", "Messages", "Errors", "ErrorMessages" })
            {
                var value = DaoInvoker.GetValue(validateResult, name);
                if (value is string s)
                    text.AppendLine(s);
                else if (value is IEnumerable list)
                    foreach (var m in list)
                        text.AppendLine(Convert.ToString(m));
            }
            if (_view != null)
                _view.ShowMessage(text.Length > 0 ? text.ToString().Trim() : "Запись не прошла проверку.", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        /// <summary> Запись модели через DAO. </summary>
        protected virtual void SaveChanges()
        {
            DaoInvoker.Save(Client, Model);
        }

        /// <summary> Проверяет и сохраняет запись; при exit передаёт её вызывающему и закрывает форму. </summary>
        protected virtual bool Save(bool exit)
        {
            if (IsReadOnly) return false;
            if (!IsValidate()) return false;
            try
            {
                SaveChanges();
            }
            catch (Exception ex)
            {
                if (_view != null)
                    _view.ShowMessage("Невозможно сохранить запись: " + ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            if (exit)
                RaiseExecutionFinishedEvent(Model);
            return true;
        }

        protected virtual void SaveAndExit()
        {
            Save(true);
        }

        /// <summary> Отмена: форма закрывается без передачи записи. </summary>
        protected virtual void Cancel()
        {
            RaiseExecutionFinishedEvent((TModel)null);
        }

        protected void RaiseExecutionFinishedEvent(TModel item)
        {
            ExecutionFinished?.Invoke(item);
        }

        #endregion

        protected void OnPropertyChanged<TProp>(Expression<Func<TModel, TProp>> property)
        {
            OnPropertyChanged(GetMemberName(property.Body));
        }
    }
}
