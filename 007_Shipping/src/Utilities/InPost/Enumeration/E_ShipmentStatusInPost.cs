using ShippingCommon.Utilities;

namespace Shipping.Utilities.InPost.Enumeration {
    /// <summary>
    /// <para>Domyślne odpowiedzi status przesyłki wysłanej do API InPost</para>
    /// Status przesyłki wysłanej do API InPost
    /// </summary>
    public enum E_ShipmentStatusInPost {
        /// <summary>
        /// <para>(Brak)</para>
        /// </summary>
        Lack,
        /// <summary>
        /// <para>created</para>
        /// </summary>
        [Cl_EnumDesc("Utworzona")]
        created,
        /// <summary>
        /// <para>confirmed</para>
        /// </summary>
        [Cl_EnumDesc("Zatwierdzona")]
        confirmed,
        /// <summary>
        /// <para>dispatch_by_sender</para>
        /// </summary>
        [Cl_EnumDesc("Wysłana przez nadawce")]
        dispatch_by_sender,
        /// <summary>
        /// <para>taken_by_courier</para>
        /// </summary>
        [Cl_EnumDesc("Zabrana przez kuriera")]
        taken_by_courier,
        /// <summary>
        /// <para>adopted_at_source_branch</para>
        /// </summary>
        [Cl_EnumDesc("Dostarczona do oddziału dostarczyciela")]
        adopted_at_source_branch,
        /// <summary>
        /// <para>sent_from_source_branch</para>
        /// </summary>
        [Cl_EnumDesc("Wysłana z oddziału dostarczyciela")]
        sent_from_source_branch,
        /// <summary>
        /// <para>adopted_at_sorting_center</para>
        /// </summary>
        [Cl_EnumDesc("Dostarczona do głównej sortowni")]
        adopted_at_sorting_center,
        /// <summary>
        /// <para>sent_from_sorting_center</para>
        /// </summary>
        [Cl_EnumDesc("Wysłana z głównej sortowni")]
        sent_from_sorting_center,
        /// <summary>
        /// <para>adopted_at_target_branch</para>
        /// </summary>
        [Cl_EnumDesc("Dostarczona do oddziału docelowego")]
        adopted_at_target_branch,
        /// <summary>
        /// <para>out_for_delivery</para>
        /// </summary>
        [Cl_EnumDesc("W drodze do odbiorcy")]
        out_for_delivery,
        /// <summary>
        /// <para>ready_to_pickup</para>
        /// </summary>
        [Cl_EnumDesc("Oczekuje na odbiór")]
        ready_to_pickup,
        /// <summary>
        /// <para>delivered</para>
        /// </summary>
        [Cl_EnumDesc("Dostarczona do klienta")]
        delivered,
        /// <summary>
        /// <para>sent</para>
        /// </summary>
        [Cl_EnumDesc("Wysłana")]
        sent,
        /// <summary>
        /// <para>offer_selected</para>
        /// </summary>
        [Cl_EnumDesc("Wybrano ofertę")]
        offer_selected,
        /// <summary>
        /// <para>offers_prepared</para>
        /// </summary>
        [Cl_EnumDesc("Przygotowano ofertę")]
        offers_prepared,
    }
}
