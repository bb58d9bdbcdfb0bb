// Stand-in for the MPay host: the stores it reads from stores.json and what it keeps in memory.

namespace GarlaVik.Stubs.MPayServer
{
    /// <summary>A store of stores.json; PaymentMethods holds "PayPal" and/or "ATH", PosType the client's eStorePosType.</summary>
    public record StoreData(string StoreCode, string StoreName, string Street, string City, string State, string Zip,
        float Latitude, float Longitude, int PosType, List<uint> Pumps, string FuelGrade, string UnitsOfMeasure,
        decimal PricePerUnit, List<string> PaymentMethods, string AthPublicToken, bool Connected);

    /// <summary>A device's payment registration, PaymentType "Braintree" (PayPal) or "ATH", with its PayPal accounts.</summary>
    public record Registration(long Id, string PaymentType)
    {
        public Dictionary<int, CustomerInfo> PaymentMethods { get; } = new();

        public string StoreMethod => PaymentType == "ATH" ? "ATH" : "PayPal";
    }

    public record AthPayment(int Status, string? ReferenceNumber, decimal Total, string StoreCode);

    /// <summary>What one GetPaymentToken opened: at most one pump activation.</summary>
    public record Session(long Id, string Token, string MobileAuthSessionID, Registration Registration, CustomerInfo? PaymentMethod)
    {
        public string? DeviceData { get; set; }

        public AthPayment? AthPayment { get; set; }

        public FuelTransaction? Transaction { get; set; }
    }

    public record FuelTransaction(long Id, StoreData Store, uint PumpID, decimal AuthAmount, DateTime CompletesAt, string ApprovalCode)
    {
        public bool Cancelled { get; set; }
    }
}
