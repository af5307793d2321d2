/*
 * Ruch parcel size and weight limits as int constants, grouped into standard, mini and S, M, L
 * sets. S, M and L share width 38, height 60 and max weight 25, differing only in length (8, 19,
 * 41). Its namespace lacks the Shared segment used by the other files.
 */
namespace Shipping.Application.Ruch.Parcel.Constants
{
    public class Cl_RuchParcelDimension
    {
        public const int cnsStandardLength = 20;
        public const int cnsStandardWidth = 30;
        public const int cnsStandardHeight = 50;
        public const int cnsStandardMaxWeight = 20;

        public const int cnsMiniLength = 20;
        public const int cnsMiniWidth = 20;
        public const int cnsMiniHeight = 30;
        public const int cnsMiniMaxWeight = 5;

        public const int cnsSLength = 8;
        public const int cnsSWidth = 38;
        public const int cnsSHeight = 60;
        public const int cnsSMaxWeight = 25;

        public const int cnsMLength = 19;
        public const int cnsMWidth = 38;
        public const int cnsMHeight = 60;
        public const int cnsMMaxWeight = 25;

        public const int cnsLLength = 41;
        public const int cnsLWidth = 38;
        public const int cnsLHeight = 60;
        public const int cnsLMaxWeight = 25;
    }
}
