using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Модель редактирования операции над лицом (протокол, предписание, представление, предостережение):
    /// номер лица, бланки строгой отчётности, оплаты, запрет правки архивных записей.
    /// </summary>
    public abstract class AbstractOperationEditViewModel<TModel, TDao, TView> : AbstractEditViewModel<TModel, TDao, TView>
        where TModel : class, new()
        where TDao : class
        where TView : IEditView
    {
        private bool _allowPrint;

        protected AbstractOperationEditViewModel(ExecuteType executeType, TModel item, TView view)
            : base(executeType, item, view)
        {
            _allowPrint = executeType != ExecuteType.Create;
            PaidActionCollection = new RangeListCollectionView(new List<object>());
        }

        /// <summary> Номер лица, к которому относится операция. </summary>
        public long? PersonNumber
        {
            get
            {
                var number = DaoInvoker.GetValue(DaoInvoker.GetValue(Model, "Person"), "Number");
                return number == null ? (long?)null : Convert.ToInt64(number);
            }
        }

        /// <summary> Печать разрешена (запись сохранена). </summary>
        public bool AllowPrint
        {
            get { return _allowPrint; }
            set
            {
                _allowPrint = value;
                OnPropertyChanged("AllowPrint");
            }
        }

        /// <summary> Оплаты (платные действия) операции. </summary>
        public RangeListCollectionView PaidActionCollection { get; private set; }

        /// <summary> Перечитывает оплаты операции из её коллекции PaidAction. </summary>
        protected virtual void RefreshPaidActionCollection()
        {
            var list = (DaoInvoker.GetValue(Model, "PaidAction") ?? DaoInvoker.GetValue(Model, "PaidActions")) as IEnumerable;
            CollectionHelper.Refresh(PaidActionCollection, list == null ? new List<object>() : list.Cast<object>().ToList());
            OnPropertyChanged("PaidActionCollection");
        }

        /// <summary> Можно ли менять запись: записи архивного периода менять нельзя. </summary>
        protected bool CheckCanEdit(TModel model)
        {
            if (IsReadOnly) return false;
            var date = DaoInvoker.GetValue(model, "OperationDate") as DateTime?;
            DateTime? archive = null;
            if (Current.ArchiveType == 1 && Current.ArchivePeriod.HasValue)
                archive = Current.ServerDateTime.Date.AddDays(-Current.ArchivePeriod.Value);
            else if (Current.ArchiveType == 2)
                archive = Current.ArchiveBeforeDate;
            if (date.HasValue && archive.HasValue && date.Value < archive.Value)
            {
                _view.ShowMessage("Запись относится к архивному периоду, изменение запрещено.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Модель выбора бланка строгой отчётности данного типа; без specialDocumentId в ней выбран бланк этого типа, выданный в документе.
        /// Выбранный бланк записывается в бланки документа (OperationSpecialDocument), его серия и номер - в документ.
        /// </summary>
        protected SpecialDocumentViewModel CreateSpecialDocumentViewModel(long specialDocumentTypeId, long? specialDocumentId = null,
                                                                          bool isEnabled = true, bool isRequired = true, bool onlyFree = false)
        {
            var operation = Model as Operation;
            var issued = operation == null ? null : operation.GetSpecialDocument(specialDocumentTypeId);
            var result = new SpecialDocumentViewModel(this, specialDocumentTypeId, specialDocumentId ?? (issued == null ? (long?)null : issued.Id),
                                                      isEnabled && !IsReadOnly, isRequired, onlyFree);
            result.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "SpecialDocument") LinkSpecialDocument(specialDocumentTypeId, result.SpecialDocument);
            };
            return result;
        }

        /// <summary> Записывает бланк данного типа в бланки документа вместо прежнего; null - убирает бланк этого типа. </summary>
        private void LinkSpecialDocument(long specialDocumentTypeId, SpecialDocument document)
        {
            var operation = Model as Operation;
            if (operation == null) return;
            operation.TakeSpecialDocumentNumber(specialDocumentTypeId, document);
            var link = operation.OperationSpecialDocument.FirstOrDefault(x => x.SpecialDocumentType_Id == specialDocumentTypeId);
            if (document == null)
            {
                if (link == null) return;
                operation.OperationSpecialDocument.Remove(link);
                if (link.Id != 0) UnitOfWork.Remove(link);
                return;
            }
            if (link == null)
                operation.OperationSpecialDocument.Add(link = new OperationSpecialDocument { Operation = operation, SpecialDocumentType_Id = specialDocumentTypeId });
            link.SpecialDocument = document;
            link.SpecialDocument_Id = document.Id;
        }

        /// <summary> Проверяет, выдан ли инспекции бланк с такой серией и номером; предупреждает, если нет. </summary>
        protected bool CheckSpecialDocument(long specialDocumentTypeId, string serie, int? number, int? number2 = null)
        {
            if (string.IsNullOrWhiteSpace(serie) && !number.HasValue)
                return true;
            var found = SpecialDocumentViewModel.Find(this, specialDocumentTypeId, serie, number);
            if (!found)
                _view.ShowMessage(string.Format("Бланк {0} {1} не выдан инспекции.", serie, number), MessageBoxButton.OK, MessageBoxImage.Information);
            return found;
        }
    }
}
