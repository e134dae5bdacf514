/*
 * Edits one work-on-line raid, fills defaults on open and keeps a list of other inspectors who
 * joined the raid. When not creating, the constructor rebuilds that list from stored links by
 * matching Ids against InspectorList. The view edits the list through the public methods and
 * reports row changes through OtherInspectorAddedCount, whose setter resizes the view and toggles
 * adding. SaveAndExit replaces the stored links with the list, then saves through the base.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Domain.WorkOnLine.Views;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using System.Windows.Data;
using System.Collections;
using IS.DaldeNia.Platform.Core.Data;


namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class WorkOnLineRaidEditViewModel : AbstractEditViewModel<WorkOnLineRaid, WorkOnLineRaidDAO, IWorkOnLineRaidEditView>
    {
        private int _otherInspectorAddedCount;

        public WorkOnLineRaidEditViewModel(ExecuteType executeType, WorkOnLineRaid item, IWorkOnLineRaidEditView view)
            : base(executeType, item, view)
        {
            
            // A new raid gets the next number from the DAO and the current time as its date;
            // values already present are kept.
            if (!this.Model.Number.HasValue)
                this.Model.Number = this.GetDAO<WorkOnLineRaidDAO>().GetNextNumber();

            if (!this.Model.RaidDate.HasValue)
                this.Model.RaidDate = DateTime.Now;

            if (executeType == ExecuteType.Create)
                this.Model.Inspector_Id = Platform.DAL.Common.Current.Inspector_Id;

            EventTypeList = new ListCollectionView((IList)this.GetDAO<WorkOnLineRaidEventTypeDAO>().GetAll());
            InspectorList = new ListCollectionView((IList)this.GetDAO<InspectorDAO>().GetWithoutCurrentInspector());
            OtherInspectorList = new List<IS.DaldeNia.Platform.Core.Data.Inspector>();

            // Counts default to zero so the joint-raid check in SaveAndExit can compare them with
            // zero.
            if (!Model.GibddCount.HasValue)
                Model.GibddCount = 0;

            if (!Model.SmiCount.HasValue)
                Model.SmiCount = 0;

            if (!Model.OtherCount.HasValue)
                Model.OtherCount = 0;

            if (executeType != ExecuteType.Create)
            {
                foreach (var inspector in this.GetDAO<WorkOnLineRaidOtherInspectorDAO>().GetOtherInspectorsByRaidId(Model.Id))
                {
                    for (int i = 0; i < InspectorList.Count; i++)
                    {
                        // Takes the instance held in InspectorList, so later Contains and ==
                        // checks match the items the view shows; linked inspectors with no match
                        // are left out.
                        if ((InspectorList.GetItemAt(i) as Platform.Core.Data.Inspector).Id == inspector.Id)
                        {
                            OtherInspectorList.Add(InspectorList.GetItemAt(i) as Platform.Core.Data.Inspector);
                            break;
                        }
                    }
                }
                // Setting the count lets the view enable or disable adding, depending on how many
                // inspectors remain.
                OtherInspectorAddedCount = OtherInspectorList.Count;
                return;
            }
            OtherInspectorAddedCount = 0;
        }

        public int OtherInspectorAddedCount 
        {
            get { return _otherInspectorAddedCount; }
            set
            {
                if (_otherInspectorAddedCount != value)
                {
                    // A lower count shrinks the view. Adding stays active while rows are fewer
                    // than inspectors: with 3 inspectors, a count of 2 keeps it on and 3 turns it
                    // off.
                    if (value < _otherInspectorAddedCount)
                        _view.LessHeight();

                    _otherInspectorAddedCount = value;

                    if (value < InspectorList.Count)
                        _view.ActivateAddingOtherInspector();
                    else
                        _view.DeactivateAddingOtherInspector();
                }
            }
        }
        public bool IsLoading { get; set; }

        public WorkOnLineRaidEventType EventType
        {
            get { return Model.EventType; }
            set
            {
                // A null value or the same instance is ignored; otherwise the navigation value and
                // its Id are both set so they stay in step.
                if (value == null || Model.EventType == value)
                    return;
                
                Model.EventType = value;
                Model.EventType_Id = value.Id;
            }
        }

        public ListCollectionView EventTypeList { get; private set; }
        public ListCollectionView InspectorList { get; private set; }
        public List<Platform.Core.Data.Inspector> OtherInspectorList { get; private set; }
        
        protected override void SaveAndExit()
        {
            if (!IsValidate())
                return;
            // Example: a joint raid with no other inspectors and GIBDD, SMI and other counts all 0
            // shows the warning, and nothing is saved.
            if (Model.IsJointly && OtherInspectorList.Count == 0 && (Model.GibddCount == 0 && Model.SmiCount == 0 && Model.OtherCount == 0))
            {
                _view.ShowMessage("Не указано количество совместных организаций или инспекторы, совместно с которыми проводился рейд", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            var dao = this.GetDAO<WorkOnLineRaidOtherInspectorDAO>();

            // Every stored link for this raid is deleted first, so the saved links match
            // OtherInspectorList; a raid that is not joint ends with none.
            foreach (var inspector in dao.GetByRaidId(this.Model.Id))
                dao.Delete(inspector);

            if (Model.IsJointly)
            {
                // Pairwise == check: for the list A, B, A the pair at 0 and 2 matches and the
                // warning is shown before any link is added.
                for (int i = 0; i < OtherInspectorList.Count; i++)
                    for (int j = i + 1; j < OtherInspectorList.Count; j++)
                        if (OtherInspectorList[j] == OtherInspectorList[i])
                        {
                            _view.ShowMessage("Одного инспектора можно выбрать только один раз.", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }

                foreach (var inspector in OtherInspectorList)
                    dao.Add(new WorkOnLineRaidOtherInspector(inspector.Id, this.Model.Id));
            }

            base.SaveAndExit();
        }

        public void ChangeOtherInspector(IS.DaldeNia.Platform.Core.Data.Inspector value, IS.DaldeNia.Platform.Core.Data.Inspector oldValue)
        {
            // A null old value during loading is skipped; outside loading, a null old value means
            // the new selection is only added.
            if (oldValue == null && IsLoading)
                return;

            RemoveOtherInspector(oldValue);

            if (value != null)
                OtherInspectorList.Add(value);
        }

        public void RemoveOtherInspector(IS.DaldeNia.Platform.Core.Data.Inspector value)
        {
            if (value == null || !OtherInspectorList.Contains(value))
                return;

            OtherInspectorList.Remove(value);
        }

        /// <summary>
        /// Returns the first inspector in InspectorList order whose Id is not already added, or
        /// null when all are taken; with Ids 5, 7, 9 and 5 added, it returns 7.
        /// </summary>
        public IS.DaldeNia.Platform.Core.Data.Inspector GetNextNotAddedOtherInspector()
        {
            for (int i = 0; i < InspectorList.Count; i++)
            {
                bool isInspectorNotAdded = true;

                foreach (var inspector in OtherInspectorList)
                    if ((InspectorList.GetItemAt(i) as Platform.Core.Data.Inspector).Id == inspector.Id)
                    {
                        isInspectorNotAdded = false;
                        break;
                    }

                if (isInspectorNotAdded)
                    return InspectorList.GetItemAt(i) as Platform.Core.Data.Inspector;
            }
            return null;
        }
    }
}
