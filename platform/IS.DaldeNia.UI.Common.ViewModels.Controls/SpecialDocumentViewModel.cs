/*
 * Lets a form pick one strict-reporting blank of a given type from the blanks issued to the
 * current inspectorate, and tracks that blank's subtype. The constructor loads the candidate list
 * once and finds the initial selection by Id among them, setting fields directly so no events
 * fire. Changing SpecialDocument raises notifications and replaces Subtype only when the new blank
 * has one. It also raises PaidActionChanged. Load filters rows through DaoInvoker.GetValue, so a
 * blank with no type or inspectorate value passes the filter, and Find reuses that filter to test
 * a series and number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Выбор бланка строгой отчётности (серия и номер) заданного типа из бланков, выданных инспекции.
    /// </summary>
    public class SpecialDocumentViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Supplies the UnitOfWork used to read blanks and subtypes.
        /// </summary>
        private readonly AbstractViewModel _owner;
        private SpecialDocument _specialDocument;
        private bool _isEnabled;
        private Subtype _subtype;

        public SpecialDocumentViewModel(AbstractViewModel owner, long specialDocumentTypeId, long? specialDocumentId,
                                        bool isEnabled, bool isRequired, bool onlyFree)
        {
            _owner = owner;
            SpecialDocumentTypeId = specialDocumentTypeId;
            _isEnabled = isEnabled;
            IsRequired = isRequired;
            OnlyFree = onlyFree;
            // Loaded once here; later changes in the database are not picked up by this list.
            Documents = Load(owner, specialDocumentTypeId).ToList();
            if (specialDocumentId.HasValue)
                _specialDocument = Documents.FirstOrDefault(d => d.Id == specialDocumentId.Value);
            _subtype = FindSubtype(_specialDocument);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary> Выбранный бланк изменился (от него зависят оплаты операции). </summary>
        public event Action PaidActionChanged;

        public long SpecialDocumentTypeId { get; private set; }

        public bool IsRequired { get; private set; }

        /// <summary> Показывать только не использованные бланки. </summary>
        public bool OnlyFree { get; private set; }

        /// <summary> Бланки этого типа, выданные инспекции. </summary>
        public List<SpecialDocument> Documents { get; private set; }

        public SpecialDocument SpecialDocument
        {
            get { return _specialDocument; }
            set
            {
                // Compares references, so a different instance with the same Id still counts as a
                // change.
                if (ReferenceEquals(_specialDocument, value)) return;
                _specialDocument = value;
                OnPropertyChanged("SpecialDocument");
                OnPropertyChanged("HasSpecialDocument");
                var subtype = FindSubtype(value);
                // When the selection is cleared or the blank has no subtype, the previous Subtype
                // is kept.
                if (subtype != null)
                    Subtype = subtype;
                // Raised after the property notifications on every actual change, including
                // clearing the selection.
                PaidActionChanged?.Invoke();
            }
        }

        /// <summary> Подвид выбранного бланка; при снятии выбора бланка остаётся прежним. </summary>
        public Subtype Subtype
        {
            get { return _subtype; }
            set
            {
                if (ReferenceEquals(_subtype, value)) return;
                _subtype = value;
                OnPropertyChanged("Subtype");
            }
        }

        private Subtype FindSubtype(SpecialDocument document)
        {
            if (document == null || !document.Subtype_Id.HasValue) return null;
            // Reads the whole Subtype set into memory and searches it by Id. A missing subtype
            // gives null.
            return _owner.UnitOfWork.DbSet<Subtype>().AsEnumerable().FirstOrDefault(x => x.Id == document.Subtype_Id.Value);
        }

        /// <summary> Выбран ли бланк; false — выбор бланка снимается. </summary>
        public bool HasSpecialDocument
        {
            get { return _specialDocument != null; }
            set
            {
                // Setting true does nothing; a blank can only be chosen through SpecialDocument.
                if (!value)
                    SpecialDocument = null;
            }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                // Notifies even when the value is unchanged.
                _isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }

        /// <summary> Выдан ли инспекции бланк с такой серией и номером. </summary>
        public static bool Find(AbstractViewModel owner, long specialDocumentTypeId, string serie, int? number)
        {
            // Series are compared case-insensitively as text, and a null series is compared as an
            // empty string. A null number matches any number. Example: number 5 matches a blank
            // whose Number converts to the string "5".
            return Load(owner, specialDocumentTypeId).Any(d =>
                string.Equals(Convert.ToString(DaoInvoker.GetValue(d, "Serie")), serie ?? string.Empty, StringComparison.OrdinalIgnoreCase)
                && (!number.HasValue || Convert.ToString(DaoInvoker.GetValue(d, "Number")) == number.Value.ToString()));
        }

        private static IEnumerable<SpecialDocument> Load(AbstractViewModel owner, long specialDocumentTypeId)
        {
            // Filtering happens in memory after AsEnumerable, so every SpecialDocument row is
            // read.
            return owner.UnitOfWork.DbSet<SpecialDocument>().AsEnumerable().Where(d =>
            {
                var type = DaoInvoker.GetValue(d, "SpecialDocumentType_Id");
                var inspectorate = DaoInvoker.GetValue(d, "Inspectorate_Id");
                // A null type or inspectorate value passes its test; otherwise it must equal the
                // requested type or Current.Inspectorate_Id.
                return (type == null || Convert.ToInt64(type) == specialDocumentTypeId)
                       && (inspectorate == null || Convert.ToInt64(inspectorate) == Current.Inspectorate_Id);
            });
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
