/*
 * Builds person view rows from stored persons, adding inspectorate data from a lookup table and
 * extra fields for physical or juridical persons. Row is the single mapper: Build runs it over all
 * persons with one shared inspectorate dictionary, while One maps a single person found by id.
 * Every view lookup below goes through One or Build. The file also holds CarNameDAO, a plain
 * BaseDAO for car names.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>Список лиц (строки строятся из физических и юридических лиц).</summary>
    public class PersonViewDAO : BaseViewDAO<PersonView>
    {
        public PersonViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        protected override IEnumerable<PersonView> Build()
        {
            // Inspectorates are loaded once into a dictionary, so no row needs its own lookup.
            var inspectorates = UnitOfWork.DbSet<Inspectorate>().ToList().ToDictionary(x => x.Id);
            return UnitOfWork.DbSet<Person>().ToList().Select(x => Row(x, inspectorates)).ToList();
        }

        internal static PersonView Row(Person x, Dictionary<long, Inspectorate> inspectorates)
        {
            var v = ViewMap.New<PersonView>(x);
            var phys = x as PhysicalPerson;
            var jur = x as JuridicalPerson;
            Inspectorate i;
            v.Address = x.FullAddress;
            // ShortAddress gets the same full address as Address.
            v.ShortAddress = x.FullAddress;
            // A person with no inspectorate gets Inspectorate_Id 0; name, code and owner name stay
            // unset when the id is missing from the dictionary.
            v.Inspectorate_Id = x.Inspectorate_Id ?? 0;
            if (x.Inspectorate_Id.HasValue && inspectorates.TryGetValue(x.Inspectorate_Id.Value, out i))
            {
                v.InspectorateName = i.Name;
                v.InspectorateCode = i.Code;
                // The owner name prefers ShortPrintName and falls back to Name when that is null.
                v.InspectorateNameOwner = i.ShortPrintName ?? i.Name;
            }
            // A Person that is neither of the two subtypes gets only the common fields.
            if (phys != null)
            {
                v.BirthPlace = phys.Birthplace;
                v.FullIdentituDocument = phys.IdentityDocumentInformation;
            }
            if (jur != null)
            {
                v.FactualAdres = jur.FactualAddress;
                v.EmpoweredFullName = ViewMap.Join(" ", jur.EmpoweredSurname, jur.EmpoweredFirstname, jur.EmpoweredMiddlename);
            }
            return v;
        }

        private PersonView One(long id)
        {
            var p = UnitOfWork.Find<Person>(id);
            // A missing person gives null; otherwise a full inspectorate dictionary is built for
            // this one row.
            return p == null ? null : Row(p, UnitOfWork.DbSet<Inspectorate>().ToList().ToDictionary(x => x.Id));
        }

        public override PersonView GetById(long id)
        {
            // Overrides the base lookup so callers get the fully mapped row.
            return One(id);
        }

        /// <summary>Лицо по id, если оно данной группы (1 - физическое, 2 - юридическое, 0 - любой).</summary>
        public PersonView GetById(long id, int personGroupId)
        {
            var v = One(id);
            // Group 0 accepts any person; otherwise a person of another group, or a missing one,
            // gives null.
            return v != null && (personGroupId == 0 || v.PersonGroup_Id == personGroupId) ? v : null;
        }

        /// <summary>Общие сведения о лице (группа, имя, адрес).</summary>
        public PersonCommonView GetCommonByIdFromPersonCommon(long id)
        {
            var p = UnitOfWork.Find<Person>(id);
            // Built straight from the entity without Row, so no inspectorate or subtype fields are
            // read.
            return p == null ? null : new PersonCommonView { Id = p.Id, PersonGroup_Id = p.PersonGroup_Id, Name = p.Name, Address = p.FullAddress };
        }

        /// <summary>Лица инспекции (все - если инспекция не задана) для выбора в представлении.</summary>
        public List<PersonView> GetForPresentment(long? inspectorateId)
        {
            // A null inspectorateId keeps everyone; persons with no inspectorate have
            // Inspectorate_Id 0 and match only id 0.
            return Build().Where(x => inspectorateId == null || x.Inspectorate_Id == inspectorateId).OrderBy(x => x.Name).ToList();
        }

        /// <summary>Владелец удостоверения тракториста-машиниста с данными серией и номером.</summary>
        public PersonView GetPersonByCertificate(string certificate)
        {
            if (string.IsNullOrWhiteSpace(certificate)) return null;
            // Spaces are removed from both the input and the stored serie plus number, so "12 34
            // 567890" matches serie "12 34" with number "567890".
            var norm = certificate.Replace(" ", string.Empty);
            // Certificates with no owner are skipped; among several matches the latest IssueDate
            // wins.
            var c = UnitOfWork.DbSet<Core.Data.Certificate>().ToList()
                .Where(x => x.Person_Id.HasValue && ((x.Serie ?? string.Empty) + x.Number).Replace(" ", string.Empty) == norm)
                .OrderByDescending(x => x.IssueDate).FirstOrDefault();
            return c == null ? null : One(c.Person_Id.Value);
        }
    }

    /// <summary>Марки машин (наименования).</summary>
    public class CarNameDAO : BaseDAO<CarName>
    {
        /// <summary>
        /// CarNameDAO passes the unit of work to BaseDAO and adds nothing else.
        /// </summary>
        public CarNameDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
