// Stand-in for the MPay host (V1 web service; it commands the pumps at the stores, so it is not rebuilt): one
// merchant's registrations, payment methods, sessions, ATH payments and fuel transactions in memory, and the
// operations the app calls, each answered from them. Fueling at an activated pump ends FuelingSeconds after the
// activation, with the whole authorised amount pumped at the store's price.

using System.Globalization;
using System.Text;
using System.Text.Json;

namespace GarlaVik.Stubs.MPayServer
{
    public class MPayHost
    {
        #region Constants

        private const int STATUS_NOT_FOUND = 0;
        private const int STATUS_IN_PROGRESS = 1;
        private const int STATUS_FUEL_COMPLETE = 2;
        private const int ATH_COMPLETED = 1;
        private const double EARTH_RADIUS_MILES = 3958.8;

        // The client gives up after 30 s, so a result is never held longer than this.
        private static readonly TimeSpan MAX_WAIT = TimeSpan.FromSeconds(20);

        #endregion

        #region Fields

        public static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        private readonly object _lock = new object();
        private readonly string _merchantId;
        private readonly string _merchantName;
        private readonly List<decimal> _authAmounts;
        private readonly TimeSpan _fuelingTime;
        private readonly List<StoreData> _stores;
        private readonly Dictionary<long, Registration> _registrations = new();
        private readonly Dictionary<long, Session> _sessions = new();
        private long _lastId;

        #endregion

        #region Constructors

        public MPayHost(string merchantId, string merchantName, List<decimal> authAmounts, TimeSpan fuelingTime, List<StoreData> stores)
        {
            _merchantId = merchantId;
            _merchantName = merchantName;
            _authAmounts = authAmounts;
            _fuelingTime = fuelingTime;
            _stores = stores;
        }

        #endregion

        #region Operations

        /// <summary>
        /// The reply to one operation, or null if it is not one of the operations the host answers.
        /// </summary>
        public async Task<object?> Handle(string operation, string? basicUser, string json)
        {
            Func<JsonElement, Task<object>>? handler = operation switch
            {
                "RegisterPaymentType" => Sync<RegisterPaymentTypeRequest>(RegisterPaymentType),
                "BraintreeGetClientToken" => Sync<BraintreeGetClientTokenRequest>(BraintreeGetClientToken),
                "BraintreeAddPaymentMethod" => Sync<BraintreeAddPaymentMethodRequest>(BraintreeAddPaymentMethod),
                "GetPaymentToken" => Sync<GetPaymentTokenRequest>(GetPaymentToken),
                "GetStoreAddress" => Sync<GetStoreAddressRequest>(GetStoreAddress),
                "BraintreeCustomerDeviceInfo" => Sync<BraintreeCustomerDeviceInfoRequest>(BraintreeCustomerDeviceInfo),
                "GetAuthAmountList" => Sync<JsonElement>(_ => new { Error = Ok(), AuthAmounts = _authAmounts }),
                "ActivateStorePump" => Sync<ActivateStorePumpRequest>(ActivateStorePump),
                "GetTransactionResultEx" => element => GetTransactionResultEx(Read<SearchRequest>(element)),
                "FindStores" => Sync<FindStoresRequest>(FindStores),
                "GetTransactionReportEx" => Sync<GetTransactionReportExRequest>(GetTransactionReportEx),
                "CancelCardTransaction" => Sync<CancelCardTransactionRequest>(CancelCardTransaction),
                "GetTransactionReceipt" => Sync<SearchRequest>(GetTransactionReceipt),
                "ATHSavePaymentResponse" => Sync<ATHSavePaymentResponseRequest>(ATHSavePaymentResponse),
                _ => null
            };

            if (handler == null)
            {
                return null;
            }

            if (basicUser != _merchantId)
            {
                return Fail(ErrorCodes.UNAUTHORIZED_ACCESS, "Unauthorized access");
            }

            try
            {
                // Every request whose class has a MerchantID must name this merchant.
                JsonElement body = JsonDocument.Parse(json).RootElement;
                return body.ValueKind == JsonValueKind.Object && body.TryGetProperty("MerchantID", out JsonElement merchant) && merchant.ToString() != _merchantId
                    ? Fail(ErrorCodes.INVALID_MERCHANT_ID, "Invalid merchant id")
                    : await handler(body);
            }
            catch (JsonException)
            {
                return Fail(ErrorCodes.INPUT_PARAMETER_NULL, $"The {operation} request is malformed");
            }
        }

        private object RegisterPaymentType(RegisterPaymentTypeRequest request)
        {
            if (request.PaymentType != "Braintree" && request.PaymentType != "ATH")
            {
                return Fail(ErrorCodes.INPUT_PARAMETER_NULL, "Unknown payment type");
            }

            Registration registration = new Registration(++_lastId, request.PaymentType);
            _registrations[registration.Id] = registration;

            return new { Error = Ok(), PaymentRegistrationID = registration.Id };
        }

        private object BraintreeGetClientToken(BraintreeGetClientTokenRequest request)
        {
            string token = JsonSerializer.Serialize(new
            {
                version = 2, authorizationFingerprint = Guid.NewGuid().ToString("N"), merchantId = _merchantId, paymentMethodType = request.BraintreePaymentMethodType
            });

            return new { Error = Ok(), ClientToken = Convert.ToBase64String(Encoding.UTF8.GetBytes(token)) };
        }

        private object BraintreeAddPaymentMethod(BraintreeAddPaymentMethodRequest request)
        {
            _registrations.TryGetValue(request.PaymentRegistrationID, out Registration? registration);
            string? nonce = request.PaymentMethodProvision?.PaymentNonce;

            object? error =
                registration?.PaymentType != "Braintree" ? Fail(ErrorCodes.REGISTRATION_INACTIVE, "Payment registration not found") :
                string.IsNullOrEmpty(nonce) || request.MobileAppPaymentMethodPreferences == null ? Fail(ErrorCodes.INPUT_PARAMETER_NULL, "Payment nonce and method id are required") :
                null;

            if (error == null)
            {
                registration!.PaymentMethods[request.MobileAppPaymentMethodPreferences!.AppPaymentMethodID] =
                    request.PaymentMethodProvision!.CustomerInfo ?? new CustomerInfo(null, null, null, null);
            }

            return error ?? new { Error = Ok() };
        }

        private object GetPaymentToken(GetPaymentTokenRequest request)
        {
            CustomerInfo? paymentMethod = null;

            if (!_registrations.TryGetValue(request.PaymentRegistrationID, out Registration? registration))
            {
                return Fail(ErrorCodes.REGISTRATION_INACTIVE, "Payment registration is not active");
            }

            // An ATH registration has no stored payment method: ATH Movil is paid anew for each activation.
            if (registration.PaymentType == "Braintree" && !registration.PaymentMethods.TryGetValue(request.AppPaymentMethodID, out paymentMethod))
            {
                return Fail(ErrorCodes.PAYMENT_METHOD_NOT_FOUND, "Payment method not found");
            }

            Session session = new Session(++_lastId, Guid.NewGuid().ToString("N"), Guid.NewGuid().ToString(), registration, paymentMethod);
            _sessions[session.Id] = session;

            return new { Error = Ok(), SessionID = session.Id, session.Token, session.MobileAuthSessionID };
        }

        private object GetStoreAddress(GetStoreAddressRequest request)
        {
            StoreData? store = FindStore(_stores, request.StoreCode);

            return store == null ? Fail(ErrorCodes.STORE_NOT_CONFIGURED, "Store not configured") : new { Error = Ok(), Store = Location(store, 0) };
        }

        private object BraintreeCustomerDeviceInfo(BraintreeCustomerDeviceInfoRequest request)
        {
            Session? session = FindSession(request.SessionID, request.Token);

            object? error =
                session == null ? Fail(ErrorCodes.UNABLE_TO_FIND_SESSION, "Unable to find session") :
                string.IsNullOrEmpty(request.DeviceData) ? Fail(ErrorCodes.INPUT_PARAMETER_NULL, "Device data is required") :
                null;

            if (error == null)
            {
                session!.DeviceData = request.DeviceData;
            }

            return error ?? new { Error = Ok() };
        }

        private object ActivateStorePump(ActivateStorePumpRequest request)
        {
            Session? session = _sessions.Values.FirstOrDefault(s => s.Token == request.Token);
            StoreData? store = FindStore(_stores, request.Store?.StoreCode);
            uint pumpId = request.Store?.PumpID ?? 0;
            string? paymentError = session == null || store == null ? null : PaymentError(session, store);

            object? error =
                session == null ? Fail(ErrorCodes.INVALID_TOKEN, "Invalid token") :
                session.Transaction != null ? Fail(ErrorCodes.INVALID_TOKEN, "Token already used") :
                store == null ? Fail(ErrorCodes.STORE_NOT_CONFIGURED, "Store not configured") :
                !store.Pumps.Contains(pumpId) ? Fail(ErrorCodes.INVALID_PUMP_ID, $"Invalid pump {pumpId}") :
                !store.Connected ? Fail(ErrorCodes.UNABLE_TO_CONNECT_TO_SITE, "Unable to connect to the store") :
                paymentError != null ? Fail(ErrorCodes.ERROR_PROCESSING_PAYMENT, paymentError) :
                _sessions.Values.Any(s => s.Transaction?.Store == store && s.Transaction.PumpID == pumpId && Status(s.Transaction) == STATUS_IN_PROGRESS)
                    ? Fail(ErrorCodes.UNABLE_TO_RESERVE_PUMP, $"Pump {pumpId} is in use") :
                null;

            if (error != null)
            {
                return error;
            }

            // ATH Movil was paid before the activation; PayPal is authorised for the asked amount or the largest one.
            decimal asked = request.CustomerPreferences?.AuthAmount ?? 0;
            session!.Transaction = new FuelTransaction(++_lastId, store!, pumpId, session.AthPayment?.Total ?? (asked >= 1 ? asked : _authAmounts.Max()),
                DateTime.Now + _fuelingTime, Random.Shared.Next(100000, 1000000).ToString(CultureInfo.InvariantCulture));

            return new { Error = Ok(), DisplayMessage = $"Pump {pumpId} activated. Begin fueling." };
        }

        private async Task<object> GetTransactionResultEx(SearchRequest request)
        {
            FuelTransaction? transaction;
            lock (_lock)
            {
                Session? session = FindSession(request.Query?.SessionID ?? 0, request.Query?.Token);
                transaction = session?.Transaction;

                if (session == null || transaction == null || transaction.Cancelled)
                {
                    return session == null
                        ? Fail(ErrorCodes.UNABLE_TO_FIND_SESSION, "Unable to find session")
                        : Fail(ErrorCodes.TRANSACTION_NOT_FOUND, "Transaction not found");
                }
            }

            DateTime waitUntil = DateTime.Now + MAX_WAIT;
            while (request.WaitOnResponse && Status(transaction) == STATUS_IN_PROGRESS && DateTime.Now < waitUntil)
            {
                await Task.Delay(100);
            }

            lock (_lock)
            {
                return new { Error = Ok(), TransactionResult = Result(request.Query!.SessionID, request.Query.Token!, transaction) };
            }
        }

        private object FindStores(FindStoresRequest request)
        {
            string? method = request.PaymentTypeFilter switch { 1 => "PayPal", 2 => "ATH", _ => null };

            var stores = _stores
                .Where(s => method == null || s.PaymentMethods.Contains(method))
                .Select(s => (Store: s, Miles: Miles(request.SourceLatitude, request.SourceLongitude, s.Latitude, s.Longitude)))
                .Where(s => s.Miles <= request.RangeMiles)
                .OrderBy(s => s.Miles)
                .Select(s => Location(s.Store, s.Miles))
                .ToList();

            return new { Error = Ok(), Stores = stores };
        }

        private object GetTransactionReportEx(GetTransactionReportExRequest request)
        {
            Session? session = FindSession(request.SessionID, request.Token);

            if (session == null)
            {
                return Fail(ErrorCodes.UNABLE_TO_FIND_SESSION, "Unable to find session");
            }

            var results = _sessions.Values
                .Where(s => s.Registration == session.Registration && s.Transaction != null && Status(s.Transaction) == STATUS_FUEL_COMPLETE)
                .OrderByDescending(s => s.Transaction!.CompletesAt)
                .Take(request.MaxRows > 0 ? request.MaxRows : int.MaxValue)
                .Select(s => Result(s.Id, s.Token, s.Transaction!))
                .ToList();

            return new { Error = Ok(), TransactionResults = results };
        }

        private object CancelCardTransaction(CancelCardTransactionRequest request)
        {
            Session? session = FindSession(request.SessionID, request.Token);
            FuelTransaction? transaction = session?.Transaction;

            object? error =
                session == null ? Fail(ErrorCodes.UNABLE_TO_FIND_SESSION, "Unable to find session") :
                transaction == null || Status(transaction) != STATUS_IN_PROGRESS ? Fail(ErrorCodes.TRANSACTION_NOT_FOUND, "No pump activation to cancel") :
                FindStore(new[] { transaction.Store }, request.Store?.StoreCode) == null ? Fail(ErrorCodes.STORE_NOT_CONFIGURED, "Not the store of the activation") :
                request.Store!.PumpID != transaction.PumpID ? Fail(ErrorCodes.INVALID_PUMP_ID, "Not the pump of the activation") :
                null;

            if (error != null)
            {
                return error;
            }

            transaction!.Cancelled = true;

            return new { Error = Ok(), DisplayMessage = $"Pump {transaction.PumpID} cancelled." };
        }

        private object GetTransactionReceipt(SearchRequest request)
        {
            Session? session = FindSession(request.Query?.SessionID ?? 0, request.Query?.Token);
            FuelTransaction? transaction = session?.Transaction;

            return
                session == null ? Fail(ErrorCodes.UNABLE_TO_FIND_SESSION, "Unable to find session") :
                transaction == null || Status(transaction) != STATUS_FUEL_COMPLETE ? Fail(ErrorCodes.TRANSACTION_NOT_FOUND, "Transaction not found") :
                new { Error = Ok(), TransactionReceipt = new { SessionID = session.Id, Receipt = Receipt(session, transaction) } };
        }

        private object ATHSavePaymentResponse(ATHSavePaymentResponseRequest request)
        {
            AthPurchaseResponse? response = JsonSerializer.Deserialize<AthPurchaseResponse>(request.PurchaseResponse ?? "null", JsonOptions);
            string[] metadata2 = (response?.Purchase?.Metadata2 ?? "").Split(',');
            Session? session = _sessions.Values.FirstOrDefault(s => s.MobileAuthSessionID == response?.Purchase?.Metadata1);

            object? error =
                response?.Purchase == null || response.Info == null || metadata2.Length != 2 ? Fail(ErrorCodes.INPUT_PARAMETER_NULL, "Purchase response is incomplete") :
                metadata2[0] != _merchantId ? Fail(ErrorCodes.INVALID_MERCHANT_ID, "Invalid merchant id") :
                session?.Registration.PaymentType != "ATH" ? Fail(ErrorCodes.UNABLE_TO_FIND_SESSION, "Unable to find session") :
                null;

            if (error == null)
            {
                session!.AthPayment = new AthPayment(response!.Info!.Status, response.Info.ReferenceNumber, response.Purchase!.Total, metadata2[1]);
            }

            return error ?? new { Error = Ok() };
        }

        #endregion

        #region Helpers

        private Func<JsonElement, Task<object>> Sync<TRequest>(Func<TRequest, object> operation)
        {
            return element =>
            {
                TRequest request = Read<TRequest>(element);
                lock (_lock)
                {
                    return Task.FromResult(operation(request));
                }
            };
        }

        private static T Read<T>(JsonElement element) => element.Deserialize<T>(JsonOptions) ?? throw new JsonException("The body is empty");

        private static object Ok() => new { ID = ErrorCodes.SUCCESS, Message = "" };

        private static object Fail(int id, string message) => new { Error = new { ID = id, Message = message } };

        private Session? FindSession(long sessionId, string? token) =>
            _sessions.TryGetValue(sessionId, out Session? session) && session.Token == token ? session : null;

        // The app takes "412" and "0412" for the same store.
        private static StoreData? FindStore(IEnumerable<StoreData> stores, string? storeCode) =>
            stores.FirstOrDefault(s => storeCode != null && s.StoreCode.TrimStart('0') == storeCode.Trim().TrimStart('0'));

        private int Status(FuelTransaction transaction) =>
            transaction.Cancelled ? STATUS_NOT_FOUND : DateTime.Now < transaction.CompletesAt ? STATUS_IN_PROGRESS : STATUS_FUEL_COMPLETE;

        /// <summary>
        /// Why the session cannot pay at the store, or null if it can.
        /// </summary>
        private static string? PaymentError(Session session, StoreData store)
        {
            string method = session.Registration.StoreMethod;

            return
                !store.PaymentMethods.Contains(method) ? $"The store does not accept {method}" :
                method == "PayPal" ? (session.DeviceData == null ? "Device data not received" : null) :
                session.AthPayment?.Status != ATH_COMPLETED || FindStore(new[] { store }, session.AthPayment.StoreCode) == null ? "ATH Movil payment not completed for this store" :
                null;
        }

        private static double Miles(double lat1, double lon1, double lat2, double lon2)
        {
            double dLat = (lat2 - lat1) * Math.PI / 180;
            double dLon = (lon2 - lon1) * Math.PI / 180;
            double a = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(lat1 * Math.PI / 180) * Math.Cos(lat2 * Math.PI / 180) * Math.Pow(Math.Sin(dLon / 2), 2);

            return 2 * EARTH_RADIUS_MILES * Math.Asin(Math.Sqrt(a));
        }

        private object Location(StoreData store, double miles) => new
        {
            MerchantName = _merchantName, MerchantID = _merchantId, store.StoreName, store.StoreCode, store.PosType,
            store.Street, store.City, store.State, store.Zip, DistanceMiles = Math.Round(miles, 2), store.Latitude, store.Longitude,
            ConnectedToMobileHost = store.Connected, PaymentAccountID = store.PaymentMethods.Contains("ATH") ? store.AthPublicToken : ""
        };

        private static (decimal Quantity, decimal Amount) Fuel(FuelTransaction transaction)
        {
            decimal quantity = Math.Round(transaction.AuthAmount / transaction.Store.PricePerUnit, 3);

            return (quantity, Math.Round(quantity * transaction.Store.PricePerUnit, 2));
        }

        private object Result(long sessionId, string token, FuelTransaction transaction)
        {
            int status = Status(transaction);
            (decimal quantity, decimal amount) = Fuel(transaction);
            StoreData store = transaction.Store;

            return new
            {
                SessionID = sessionId,
                Token = token,
                TransactionStatus = status,
                FuelTransactionResult = status != STATUS_FUEL_COMPLETE ? null : new
                {
                    TransactionDate = transaction.CompletesAt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                    MerchantID = _merchantId, store.StoreName, store.StoreCode, StoreDescription = $"{store.Street}, {store.City}", store.PosType,
                    Amount = amount, CurrencyType = "USD", TransactionID = transaction.Id, NpcApprovalCode = transaction.ApprovalCode,
                    transaction.PumpID, store.UnitsOfMeasure,
                    SalesItems = new[] { new { Description = store.FuelGrade, Quantity = quantity, Price = store.PricePerUnit, Amount = amount } }
                },
                InsideStoreTransactionResult = (object?)null
            };
        }

        // Only the POS types that print receipts (Verifone Commander above site, Gilbarco Passport, NCR SPMI) have one.
        private string Receipt(Session session, FuelTransaction transaction)
        {
            StoreData store = transaction.Store;
            (decimal quantity, decimal amount) = Fuel(transaction);
            string payment = session.AthPayment != null ? $"ATH MOVIL REF {session.AthPayment.ReferenceNumber}" : $"PAYPAL {session.PaymentMethod?.Email}";

            return store.PosType is not (2 or 7 or 8) ? "" : string.Join("\n",
                _merchantName, store.StoreName, store.Street, $"{store.City}, {store.State} {store.Zip}", "",
                transaction.CompletesAt.ToString("MM/dd/yyyy hh:mm tt", CultureInfo.InvariantCulture),
                $"TRAN# {transaction.Id}   PUMP# {transaction.PumpID}",
                FormattableString.Invariant($"{store.FuelGrade} {quantity:0.000} {store.UnitsOfMeasure.ToUpperInvariant()} @ ${store.PricePerUnit:0.000}"),
                FormattableString.Invariant($"FUEL TOTAL ${amount:0.00}"),
                payment,
                $"APPROVAL {transaction.ApprovalCode}");
        }

        #endregion
    }
}
