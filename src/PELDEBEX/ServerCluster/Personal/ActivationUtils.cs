/*
 * Stores a serial number as a string value under a product-specific key in the local machine
 * registry, and reads it back; blank input is never saved, and a missing key, missing value or
 * blank value reads as an empty string.
 */
using System;
using Microsoft.Win32;

namespace PELDEBEX.ServerCluster.Personal
{
    public static class ActivationUtils
    {
        public static void SaveSerialNumber(string serialNumber)
        {
            if (string.IsNullOrWhiteSpace(serialNumber))
            {
                return;
            }
            RegistryKey regKey = Registry.LocalMachine.CreateSubKey(String.Format(Constants.RegistryPath, Constants.ProductName));
            regKey?.SetValue(Constants.ActivationKey, serialNumber, RegistryValueKind.String);
        }

        public static string GetSerialNumber()
        {
            // The cast throws if the stored value exists but is not a string.
            string val = (string)Registry.LocalMachine.OpenSubKey(String.Format(Constants.RegistryPath, Constants.ProductName))?.GetValue(Constants.ActivationKey);
            if (!string.IsNullOrWhiteSpace(val))
            {
                return val;
            }
            return String.Empty;
        }
    }
}
