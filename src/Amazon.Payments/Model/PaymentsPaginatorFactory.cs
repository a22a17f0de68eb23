namespace Amazon.Payments.Model
{
    /// <summary>
    /// Paginators for the Payments service
    /// </summary>
    public class PaymentsPaginatorFactory : IPaymentsPaginatorFactory
    {
        private readonly IAmazonPayments client;

        internal PaymentsPaginatorFactory(IAmazonPayments client)
        {
            this.client = client;
        }
    }
}
