using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Реестр операций инспекции за период: отбор по инспекции и датам, печать реестра, переход к карточке лица.
    /// </summary>
    public abstract class AbstractRegisterDataViewModel<TItem, TModel, TDao, TView> : AbstractDataViewModel<TItem, TModel, TDao, TView>
        where TItem : class
        where TModel : class, new()
        where TDao : class
        where TView : IDataView<TModel>
    {
        public static readonly DependencyProperty BarsSearchProperty =
            DependencyProperty.Register("BarsSearch", typeof(ObservableCollection<BarModel>), typeof(AbstractRegisterDataViewModel<TItem, TModel, TDao, TView>), new PropertyMetadata(null));

        /// <summary> Модель построена: список можно читать. </summary>
        protected bool _initialized;

        protected AbstractRegisterDataViewModel(TView view)
            : this(DataFormExecuteType.None, view)
        {
        }

        protected AbstractRegisterDataViewModel(DataFormExecuteType executeType, TView view)
            : base(executeType, view)
        {
            PrintCommand = new MyParentCommand(MyParentCommandType.AlwaysEnabled, Print, true)
            {
                Caption = "Печать",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
            };
            ShowPersonCommand = new MyParentCommand(MyParentCommandType.Default, ShowPersonWithCheck, true)
            {
                Caption = "Показать данные о владельце",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png")
            };
            _initialized = true;
            RefreshCollection(null);
        }

        /// <summary> Начало периода. </summary>
        public DateTime? StartDate { get; set; } = new DateTime(DateTime.Today.Year, 1, 1);

        /// <summary> Конец периода. </summary>
        public DateTime? EndDate { get; set; } = DateTime.Today;

        /// <summary> Инспекция (null - все). </summary>
        public Inspectorate Inspectorate { get; set; } = Platform.DAL.Common.Current.Inspectorate;

        public MyParentCommand PrintCommand { get; private set; }

        public MyParentCommand ShowPersonCommand { get; private set; }

        /// <summary> Раздел карточки лица, в котором показываются операции реестра. </summary>
        protected virtual PersonOperationPage OperationType
        {
            get { return PersonOperationPage.Violation; }
        }

        /// <summary> Панель по умолчанию и команды реестра: данные о владельце и печать. </summary>
        protected override void CreateToolBar()
        {
            base.CreateToolBar();
            Bars[0].Commands.Add(ShowPersonCommand);
            Bars[0].Commands.Add(PrintCommand);
        }

        /// <summary> Реестр за период через DAO: Get(инспекция, начало, конец), иначе все записи. </summary>
        protected override void RefreshCollection(TItem item)
        {
            if (!_initialized) return;
            var list = DaoInvoker.TryGet(Client, "Get", Inspectorate, StartDate, EndDate);
            CollectionHelper.Refresh(DataCollection, list ?? DaoInvoker.GetAll<TItem>(Client), item);
            OnCollectionRefreshed();
        }

        /// <summary> Новая запись реестра составляется на лицо, выбранное из справочника лиц. </summary>
        protected override void Add()
        {
            var form = _view.EditForm;
            if (form == null) return;
            // документ на лицо (протокол, предписание, представление, предостережение) составляется для выбранного лица
            if (!typeof(Platform.Core.Data.Operation).IsAssignableFrom(typeof(TModel)))
            {
                form.Execute(ExecuteType.Add, null, RefreshAndSelect);
                return;
            }
            var person = SelectPersonCallback.CallbackEventHandler();
            if (person != null)
                form.Execute(ExecuteType.Add, null, RefreshAndSelect, new object[] { person });
        }

        /// <summary> Печать реестра. </summary>
        protected virtual void Print()
        {
        }

        /// <summary> Можно ли перейти к лицу выбранной записи. </summary>
        protected virtual bool CheckPersonViolations()
        {
            return SelectedItem != null;
        }

        private void ShowPersonWithCheck()
        {
            if (CheckPersonViolations())
                ShowPerson();
        }

        /// <summary> Открывает карточку лица выбранной записи. </summary>
        protected virtual void ShowPerson()
        {
            var personId = DaoInvoker.GetValue(SelectedItem, "Person_Id");
            if (personId == null) return;
            var person = UnitOfWork.DbSet<PersonView>().AsEnumerable().FirstOrDefault(x => DaoInvoker.GetId(x) == Convert.ToInt64(personId));
            if (person != null)
                ShowPersonCallback.CallbackEventHandler(person, OperationType);
        }
    }

    /// <summary> Список операций лица в его карточке. </summary>
    public abstract class AbstractOperationDataViewModel<TItem, TModel, TDao, TView> : AbstractDataViewModel<TItem, TModel, TDao, TView>
        where TItem : class
        where TModel : class, new()
        where TDao : class
        where TView : IDataView<TModel>
    {
        protected AbstractOperationDataViewModel(TView view, PersonView currentPerson)
            : base(DataFormExecuteType.None, view)
        {
            CurrentPerson = currentPerson;
        }

        /// <summary> Лицо, операции которого показаны. </summary>
        public PersonView CurrentPerson { get; private set; }

        /// <summary> Новая операция составляется на это лицо. </summary>
        protected override object[] EditFormProperties
        {
            get { return new object[] { CurrentPerson }; }
        }
    }
}
