namespace IS.DaldeNia.Core.Data.Enum
{
    /// <summary> Вид платёжного документа. </summary>
    public enum TypePaymentDocument
    {
        /// <summary> Оплата штрафа. </summary>
        Penalty = 1
    }
}
