/*
 * Supplies the register's inspectorate filter: a list of inspectorates sorted by code, a command
 * that clears the chosen inspectorate so that all are selected, and a command that rereads the
 * register.
 */
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    internal partial class RegisterAdministrativePresentmentDataViewModel
    {
        private ListCollectionView _inspectorateList;

        /// <summary> Инспекции для отбора реестра (по коду). </summary>
        public ListCollectionView InspectorateList
        {
            get
            {
                // The list is read from the DAO and sorted on first access and then cached, so
                // later reads reuse the same view without another query.
                return _inspectorateList ?? (_inspectorateList =
                    new ListCollectionView(GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.Code).ToList()));
            }
        }

        /// <summary> Отбор по всем инспекциям. </summary>
        public ICommand AllInspectorateCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    Inspectorate = null;
                    OnPropertyChanged("Inspectorate");
                });
            }
        }

        /// <summary> Перечитать реестр по инспекции и периоду. </summary>
        public ICommand FindCommand
        {
            // Each read of the property builds a new command, which passes null to
            // RefreshCollection.
            get { return new RelayCommand(() => RefreshCollection(null)); }
        }
    }
}
