namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// тип нарушителя
    /// </summary>
    public enum WorkOnlineViolatorType
    {
        /// <summary>
        /// водитель
        /// </summary>
        Driver = 0,
        /// <summary>
        /// владелец
        /// </summary>
        Owner = 1,
        /// <summary>
        /// сопровождающий
        /// </summary>
        Placeman = 2
    }
}
