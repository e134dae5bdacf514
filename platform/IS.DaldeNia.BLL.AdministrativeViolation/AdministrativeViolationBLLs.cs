/*
 * Two rule classes check administrative-violation records before saving. They collect every
 * problem into one ValidateResult rather than stopping at the first. Each class is built over the
 * caller's UnitOfWorkBase. The protocol class also creates its view DAO on it, and the object
 * class reads attraction marks through it. Validation methods only report messages, while
 * FillAttractionBeforeSave changes the model in place.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.BLL.Param;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.AdministrativeViolation
{
    /// <summary>Бизнес-правила протокола об административном правонарушении.</summary>
    public class AdministrativeViolationBLL
    {
        private readonly UnitOfWorkBase _unitOfWork;

        public AdministrativeViolationBLL(UserRights userRights, UnitOfWorkBase unitOfWork)
        {
            UserRights = userRights;
            _unitOfWork = unitOfWork;
            AdministrativeViolationViewDAO = new AdministrativeViolationViewDAO(unitOfWork);
        }

        public UserRights UserRights { get; private set; }

        public AdministrativeViolationViewDAO AdministrativeViolationViewDAO { get; private set; }

        /// <summary>Проверка протокола и постановления перед записью.</summary>
        public ValidateResult IsValidate(Core.Data.AdministrativeViolation model, BaseParamValidate param)
        {
            var r = new ValidateResult();
            // A null model is the only case that returns early, because every later check reads
            // the model's members.
            if (model == null) { r.AddError("Протокол не задан."); return r; }
            // Either a stored person id or an attached Person object is enough, so a person not
            // yet saved still passes.
            if (model.Person_Id == null && model.Person == null) r.AddError("Не указано лицо, привлекаемое к ответственности.");
            if (model.ProtocolCreatingDatetime == null) r.AddError("Не указана дата составления протокола.");
            // Both dates must be set for the comparison to run; a missing protocol date is
            // reported by the check above, not here. Full timestamps are compared, so a violation
            // at 10:00 and a protocol at 09:00 on the same day fail.
            if (model.ViolationDate.HasValue && model.ProtocolCreatingDatetime.HasValue && model.ViolationDate.Value > model.ProtocolCreatingDatetime.Value)
                r.AddError("Дата нарушения не может быть позже даты составления протокола.");
            // All decision checks are skipped when no decision is attached; a zero fine passes and
            // only a negative one fails.
            var d = model.AdministrationViolationDecision;
            if (d != null)
            {
                if (d.ResolutionCreatingDatetime.HasValue && model.ProtocolCreatingDatetime.HasValue && d.ResolutionCreatingDatetime.Value < model.ProtocolCreatingDatetime.Value)
                    r.AddError("Дата постановления не может быть раньше даты составления протокола.");
                if (d.FineSum.HasValue && d.FineSum.Value < 0) r.AddError("Сумма штрафа не может быть отрицательной.");
                // The time is dropped from the resolution moment first: resolution 12.03 15:30
                // with performance 12.03 00:00 passes, while performance 11.03 fails.
                if (d.PerfomanceDate.HasValue && d.ResolutionCreatingDatetime.HasValue && d.PerfomanceDate.Value < d.ResolutionCreatingDatetime.Value.Date)
                    r.AddError("Дата исполнения не может быть раньше даты постановления.");
            }
            return r;
        }
    }

    /// <summary>Бизнес-правила объекта нарушения представления (оборудование, аттракцион).</summary>
    public class PresentmentObjectViolationBLL
    {
        private readonly UnitOfWorkBase _unitOfWork;

        public PresentmentObjectViolationBLL(UserRights userRights, UnitOfWorkBase unitOfWork)
        {
            UserRights = userRights;
            _unitOfWork = unitOfWork;
        }

        public UserRights UserRights { get; private set; }

        public ValidateResult IsValidate(PresentmentObjectViolation model)
        {
            var r = new ValidateResult();
            if (model == null) { r.AddError("Объект нарушения не задан."); return r; }
            if (string.IsNullOrWhiteSpace(model.Name)) r.AddError("Не указано наименование объекта.");
            if (model.ViolationType == null || model.ViolationType.Count == 0) r.AddError("Не указаны нарушения.");
            return r;
        }

        public ValidateResult ValidateAttraction(PresentmentObjectViolation model, BaseParamValidate param)
        {
            // Starts from IsValidate's errors, and the model null check keeps a null model to that
            // single error. A model then passes only with a linked attraction id or at least one
            // non-blank registration or work number.
            var r = IsValidate(model);
            if (model != null && model.Attraction_Id == null && string.IsNullOrWhiteSpace(model.RegistrationNumber) && string.IsNullOrWhiteSpace(model.WorkNumber))
                r.AddError("Не указан регистрационный или заводской номер аттракциона.");
            return r;
        }

        /// <summary>Заполняет марку аттракциона объекта и наименование по ней перед записью.</summary>
        public void FillAttractionBeforeSave(PresentmentObjectViolation model, long? attractionMarkId)
        {
            // Nothing happens without a model or mark id, and an id that finds no mark also leaves
            // the model unchanged.
            if (model == null || attractionMarkId == null) return;
            var mark = _unitOfWork.Find<AttractionMark>(attractionMarkId.Value);
            // Both Name and Mark take the mark's Name, overwriting whatever the model held.
            if (mark != null) model.Name = model.Mark = mark.Name;
        }
    }
}
