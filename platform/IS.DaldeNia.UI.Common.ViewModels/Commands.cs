using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Input;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary> Действие, выполняемое формой после выбора (сохранения) записи. </summary>
    public delegate void AfterExecuteAction<T>(T item);

    /// <summary> Действие, выполняемое формой списка после выбора нескольких записей. </summary>
    public delegate void AfterExecuteActionList<T>(List<T> items);

    /// <summary> Вид команды панели инструментов. </summary>
    public enum MyParentCommandType
    {
        /// <summary> Доступна, когда выбрана запись. </summary>
        Default,
        /// <summary> Доступна, когда выбрана запись; после выполнения список обновляется. </summary>
        RefreshSelected,
        /// <summary> Добавление: доступна всегда (по правам). </summary>
        Add,
        /// <summary> Всегда доступна. </summary>
        AlwaysEnabled,
        /// <summary> Не зависит от выбора записи. </summary>
        Static,
        /// <summary> Простой пункт меню. </summary>
        Plain,
        /// <summary> Кнопка панели. </summary>
        Button,
        /// <summary> Пункт легенды с цветом (без действия). </summary>
        Color,
        /// <summary> Разделитель/пояснение с цветом (без действия). </summary>
        Separator,
    }

    /// <summary> Команда панели инструментов. </summary>
    public class MyCommand : ICommand, INotifyPropertyChanged
    {
        private readonly Action _execute;
        private bool _isEnabled = true;
        private bool _isVisible = true;
        private string _caption;

        public MyCommand()
        {
        }

        public MyCommand(Action execute, bool isEnabled = true)
        {
            _execute = execute;
            _isEnabled = isEnabled;
        }

        public event EventHandler CanExecuteChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary> Команда выполнена. </summary>
        public event EventHandler Executed;

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; OnPropertyChanged("Caption"); }
        }

        public Image LargeGlyph { get; set; }

        public Image SmallGlyph { get; set; }

        /// <summary> Доступность, заданная правами или моделью. </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled == value) return;
                _isEnabled = value;
                OnPropertyChanged("IsEnabled");
                RaiseCanExecuteChanged();
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; OnPropertyChanged("IsVisible"); }
        }

        public bool HasAction
        {
            get { return _execute != null; }
        }

        public virtual bool CanExecute(object parameter)
        {
            return _isEnabled && _execute != null;
        }

        public virtual void Execute(object parameter)
        {
            if (!CanExecute(parameter)) return;
            _execute();
            Executed?.Invoke(this, EventArgs.Empty);
        }

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary> Команда, доступность которой зависит и от выбора записи в списке-владельце. </summary>
    public class MyParentCommand : MyCommand
    {
        private bool _hasSelection = true;

        /// <summary> Команда, не зависящая от выбранной записи. </summary>
        public MyParentCommand(Action execute)
            : this(MyParentCommandType.Static, execute, true)
        {
        }

        public MyParentCommand(MyParentCommandType type, Action execute)
            : this(type, execute, true)
        {
        }

        public MyParentCommand(MyParentCommandType type, Action execute, bool isEnabled)
            : base(execute, isEnabled)
        {
            Type = type;
        }

        public MyParentCommand(MyParentCommandType type, Action execute, Color color)
            : base(execute, true)
        {
            Type = type;
            Color = color;
        }

        public MyParentCommandType Type { get; private set; }

        public Color Color { get; private set; }

        /// <summary> Зависит ли доступность от выбранной записи. </summary>
        public bool DependsOnSelection
        {
            get { return Type == MyParentCommandType.Default || Type == MyParentCommandType.RefreshSelected; }
        }

        /// <summary> Выбрана ли запись в списке-владельце (ставит модель списка). </summary>
        public bool HasSelection
        {
            get { return _hasSelection; }
            set
            {
                if (_hasSelection == value) return;
                _hasSelection = value;
                RaiseCanExecuteChanged();
                OnPropertyChanged("HasSelection");
            }
        }

        public override bool CanExecute(object parameter)
        {
            return base.CanExecute(parameter) && (!DependsOnSelection || _hasSelection);
        }
    }

    /// <summary> Группа команд (выпадающее меню). </summary>
    public class MyGroupCommand : MyCommand
    {
        public MyGroupCommand()
        {
            Commands = new ObservableCollection<MyCommand>();
        }

        public ObservableCollection<MyCommand> Commands { get; private set; }

        public override bool CanExecute(object parameter)
        {
            return IsEnabled;
        }

        public override void Execute(object parameter)
        {
        }
    }

    /// <summary> Простая команда над делегатом. </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public RelayCommand(Action execute)
            : this(execute, null)
        {
        }

        public RelayCommand(Action execute, Func<bool> canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return _execute != null && (_canExecute == null || _canExecute());
        }

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                _execute();
        }

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary> Показ карточки лица (задаёт главное окно). </summary>
    public static class ShowPersonCallback
    {
        public static Action<PersonView, PersonOperationPage> CallbackEventHandler = delegate { };
    }

    /// <summary> Выбор лица из справочника лиц (null - выбор отменён). </summary>
    public static class SelectPersonCallback
    {
        public static Func<PersonView> CallbackEventHandler = () =>
        {
            PersonView selected = null;
            using (var form = new IS.DaldeNia.UI.NSI.WinForms.SelectedPersonDataWinForm())
                form.Execute(IS.DaldeNia.Platform.Core.Data.Enum.DataFormExecuteType.SELECT, new AfterExecuteAction<PersonView>(x => selected = x));
            return selected;
        };
    }

    /// <summary> Показ сведений о транспортном средстве (задаёт главное окно). </summary>
    public static class ShowCarInfoCallback
    {
        public static Action<CarView> CallbackEventHandler = delegate { };
    }
}
