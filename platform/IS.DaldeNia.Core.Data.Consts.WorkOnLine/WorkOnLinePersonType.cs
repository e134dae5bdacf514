/*
 * Owner type codes match the index of the switch on the work-on-line form, as int constants and an
 * enum.
 */
namespace IS.DaldeNia.Core.Data.Consts.WorkOnLine
{
    /// <summary> Тип владельца (индекс переключателя на форме работы на линии). </summary>
    public static class WorkOnLinePersonTypeConsts
    {
        public const int Juridical = 0;
        public const int Physical = 1;
        public const int IndividualBusinessman = 2;
    }

    /// <summary>
    /// The first three members take their values from the constants so both stay in step; the
    /// values 3 and 4 have no constant.
    /// </summary>
    public enum WorkOnLinePersonTypeEnum
    {
        Juridical = WorkOnLinePersonTypeConsts.Juridical,
        Physical = WorkOnLinePersonTypeConsts.Physical,
        IndividualBusinessman = WorkOnLinePersonTypeConsts.IndividualBusinessman,
        OfficialPerson = 3,
        Постоянный = 4
    }
}
