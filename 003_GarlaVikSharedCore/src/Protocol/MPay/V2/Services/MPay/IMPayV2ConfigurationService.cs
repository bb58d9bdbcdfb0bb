/*
 * Supplies the V2 test-mode flag, host name, host URL and host public keys.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay {
    public interface IMPayV2ConfigurationService {

        bool IsTestMode();
        string GetHostName();
        string GetHostUrl();
        string[] GetHostPublicKeys();
    }
}
