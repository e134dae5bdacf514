namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>QR-коды документов (Create ставит новый код на добавление; запись - при сохранении).</summary>
    public class QRCodeDAO : BaseDAO<IS.DaldeNia.Core.Data.QRCode>
    {
        public QRCodeDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
