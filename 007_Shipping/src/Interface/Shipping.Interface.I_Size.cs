/*
 * Internal contract for four nullable size values. SetValues takes weight, length, width and
 * height in that order, which is not the order of the properties.
 */
namespace Shipping.Interface
{
    internal interface I_Size {
        decimal? Weight { get; set; }
        decimal? ParcelHeight { get; set; }
        decimal? Width { get; set; }
        decimal? Length { get; set; }
        void SetValues(decimal? vrpWeight, decimal? vrpLength, decimal? vrpWidth, decimal? vrpHeight);
        void GetValues();
    }
}
