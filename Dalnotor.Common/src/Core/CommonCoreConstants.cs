/*
 * Shared role names and per-currency coin prices: 40 under PriceInRub and 0.5 under PriceInUsd.
 */
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core;

public static class CommonCoreConstants
{
    public static class UserRoles
    {
        public const string Admin = "Admin";

        public const string User = "User";
    }

    public static class Coin
    {
        public const decimal PriceInRub = 40;
        public const decimal PriceInUsd = 0.5m;
    }
}
