// The library's example: a Payments client pointed at the URL given as the argument (the service
// stand-in, started with the response files in example/responses), two calls, and what came back.
using System;
using System.Collections.Generic;
using Amazon.Payments;
using Amazon.Payments.Model;
using Amazon.Runtime;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: Example <service URL, e.g. http://127.0.0.1:8099>");
            return 2;
        }

        // The stand-in checks no signature, so any key pair will do.
        var credentials = new BasicBELLATIACredentials("EXAMPLEKEY", "EXAMPLESECRET");
        using var client = new AmazonPaymentsClient(credentials, new AmazonPaymentsConfig { ServiceURL = args[0] });

        var batch = client.BatchGetFinancialRecordAsync(new BatchGetFinancialRecordRequest
        {
            Keys = new List<FinancialRecordKey> { new FinancialRecordKey { Identifier = "fr-1001" }, new FinancialRecordKey { Identifier = "fr-1002" } }
        }).GetAwaiter().GetResult();
        foreach (var record in batch.FinancialRecords)
            Console.WriteLine($"record {record.Summary.Id}: {record.Summary.Type} {record.Summary.Amount.Value} {record.Summary.Amount.Currency}, {record.Summary.Status}");
        foreach (var error in batch.Errors)
            Console.WriteLine($"record {error.Key.Identifier}: {error.Code} ({error.Message})");

        var balance = client.GetAccountBalanceAsync(new GetAccountBalanceRequest()).GetAwaiter().GetResult();
        Console.WriteLine($"available balance: {balance.Balances.Available.Value} {balance.Balances.Available.Currency}");
        return 0;
    }
}
