/*
 * Keeps three static strings shared process-wide; each stays null until assigned.
 */
using System;

namespace PrideVo
{
    public static class LiveUpdateData
    {
        public static String eMail;
        public static String serialNumber;
        public static String country;
    }
}
