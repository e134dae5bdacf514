/*
 * Declares integer modes for opening edit forms and list forms; in ExecuteType several names share
 * one value, so aliases compare equal.
 */
namespace IS.DaldeNia.Platform.Core.Data.Enum
{
    /// <summary> Режим открытия формы редактирования. Синонимы (Add/Create/Insert/New, Edit/Update, View/Read/Show) равны. </summary>
    public enum ExecuteType
    {
        None = 0,
        Add = 1,
        /// <summary>
        /// Because Create equals Add, a switch cannot have a case for each alias, and ToString of 1
        /// may print any of them.
        /// </summary>
        Create = Add,
        Insert = Add,
        New = Add,
        Edit = 2,
        Update = Edit,
        View = 3,
        Read = View,
        Show = View,
        Delete = 4,
        Copy = 5,
        Select = 6,
        Execute = 7,
        ChangeOwnerState = 8,
        ErrorEdit = 9,
        CreateAdmonishment = 10,
        UpdateAdmonishment = 11,
        UpdateWithValue = 12,
    }

    /// <summary> Режим открытия формы списка. </summary>
    public enum DataFormExecuteType
    {
        None = 0,
        /// <summary>
        /// Values count up from 0 in declaration order, so inserting a member renumbers the rest;
        /// Select and SELECT are different values.
        /// </summary>
        Add,
        Select,
        SELECT,
        SelectAction,
        SelectData,
        ChooseData,
        OpenMultiSelect,
        OpenViewDialog,
        ViewListOnly,
        Modal,
        Get,
        Search,
        Operdu,
        Close,
    }
}
