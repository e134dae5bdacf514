using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Бланк строгой отчётности, выданный в документе (или его отсутствие). </summary>
    public class AttachedSpecialDocument
    {
        public AttachedSpecialDocument(SpecialDocument specialDocument)
        {
            SpecialDocument = specialDocument;
        }

        public bool HasSpecialDocument
        {
            get { return SpecialDocument != null; }
        }

        public SpecialDocument SpecialDocument { get; private set; }
    }
}
