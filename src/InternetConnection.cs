/*
 * Reports whether at least one of three fixed hosts answers a ping. Each host gets a one-second
 * timeout, and a single Ping object is reused and disposed on every path.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace PrideVo
{
    class InternetConnection
    {
        public bool isConnectionAvailable()
        {
            bool connected = false;
            string[] hostURLs = { "www.google.com", "www.microsoft.com", "www.facebook.com" };
            Ping ping = new Ping();
            int failedHosts = 0;

            try
            {
                // Every host is pinged even after one has answered, so each one adds up to its
                // 1000 ms timeout.
                foreach (string host in hostURLs)
                {
                    // Send can throw, for example when a host name cannot be resolved, instead of
                    // returning a status; that ends the loop early.
                    if (ping.Send(host, 1000).Status != IPStatus.Success)
                    {
                        failedHosts += 1;
                    }

                    // failedHosts counts failures so far, so connected equals false only when every
                    // host up to this point has failed.
                    if (failedHosts == hostURLs.Length)
                        connected = false;
                    else
                        connected = true;
                }


            }
            catch (Exception exc)
            {
                // An exception gives false even if an earlier host had answered.
                MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                ping.Dispose();
            }

            return connected;
        }
    }
}
