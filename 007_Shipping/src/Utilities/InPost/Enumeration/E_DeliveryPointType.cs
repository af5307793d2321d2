namespace Shipping.Utilities.InPost.Enumeration {
    /// <summary>
    /// <para>Typ miejsca odbioru przesyłki InPost</para>
    /// </summary>
    public enum E_DeliveryPointType {
        /// <summary>
        /// <core>1</core>parcel_locker
        /// </summary>
        parcel_locker = 1,
        /// <summary>
        /// <core>2</core>pop
        /// </summary>
        pop,
        /// <summary>
        /// <core>3</core>pok
        /// </summary>
        pok,
        /// <summary>
        /// <para><core>4</core>parcel_locker_only</para>
        /// </summary>
        parcel_locker_only,
        /// <summary>
        /// <core>5</core>laundry_locker
        /// </summary>
        laundry_locker,
        /// <summary>
        /// <core>6</core>avizo_locker
        /// </summary>
        avizo_locker,
        /// <summary>
        /// <core>7</core>air_on_aiport
        /// </summary>
        air_on_aiport,
        /// <summary>
        /// <core>8</core>air_outside_aiport
        /// </summary>
        air_outside_aiport
    }
}
