namespace IS.DaldeNia.Core.Data.Enums
{
    /// <summary> Тип техники (TypeMachinery.Id). </summary>
    public enum TypeMachineryEnum
    {
        Car = 1,
        Auto = Car,
        Equipment = 2,
        Attraction = 3
    }

    /// <summary> Виды наказания (PunishmentType.Id). </summary>
    public enum PunishmentTypeEnum : long
    {
        /// <summary> Предупреждение </summary>
        Serving = 1,
        /// <summary> Административный штраф </summary>
        Fine = 3,
        /// <summary> Административный арест </summary>
        Arrest = 4,
        /// <summary> Обязательные работы </summary>
        ServingOfWork = 5,
        /// <summary> Дисквалификация </summary>
        DisqualificationCategories = 6,
        /// <summary> Лишение права управления </summary>
        SuspensionDrivers = 7
    }

    /// <summary> Разделы меню (группы КБК). </summary>
    public enum SubMenuTypeEnum
    {
        AdministrativeViolation = 1
    }

    public enum MessageBoxButton
    {
        OK = 0,
        OKCancel = 1,
        YesNoCancel = 3,
        YesNo = 4
    }

    public enum MessageBoxImage
    {
        None = 0,
        Error = 16,
        Question = 32,
        Exclamation = 48,
        Warning = 48,
        Information = 64
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }
}
