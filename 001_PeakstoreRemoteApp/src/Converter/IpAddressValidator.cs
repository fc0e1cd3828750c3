/*
 * Checks that a string is a dotted IPv4 address: four decimal parts, each from 0 to 255.
 */
namespace PeakstoreRemoteApp.Converter
{
    public static class IpAddressValidator
    {
        public static bool ValidateIpString(string ip_adress)
        {
            if (string.IsNullOrWhiteSpace(ip_adress))
                return false;

            string[] ip_components = ip_adress.Split('.');
            if (ip_components.Length != 4)
                return false;

            foreach(string component in ip_components)
            {
                int value;
                // int.TryParse also accepts surrounding spaces and a sign, so " 10" and "+10" pass
                // as 10.
                if (!int.TryParse(component, out value))
                    return false;

                if (value < 0 || value > 255)
                    return false;
            }
            return true;
        }
    }
}
