namespace Amazon.Payments.Model
{
    /// <summary>
    /// Paginators for the Payments service
    /// </summary>
    public interface IPaymentsPaginatorFactory
    {
    }
}
