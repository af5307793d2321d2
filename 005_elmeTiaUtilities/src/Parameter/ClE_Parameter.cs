using System;


namespace elmeTia.Utilities.Parameter {
  /// <summary>
  /// Klasa do obsługi encji parametrów.
  /// </summary>
  [Obsolete("1.0.1.3 - korzystać z elmeTia.Utilities.Cl_ParameterBase")]
  public class ClE_Parameter {
    /// <summary>
    /// Used by the loaders. Id stays 0 until a row is read or an insert writes it back, and
    /// UpdateParameter treats that 0 as a new parameter.
    /// </summary>
    public ClE_Parameter() {}

    /// <summary>
    /// Leaves Id at 0 and the audit fields null. Saving such an object therefore inserts it and
    /// records the current program user as both creator and last modifier.
    /// </summary>
    public ClE_Parameter(string vrpName, string vrpValue, string vrpDescription, int vrpProgramId) {
      Name = vrpName;
      Value = vrpValue;
      Description = vrpDescription;
      PrId = vrpProgramId;
    }

    /// <summary>
    /// Id parametru.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Nazwa parametru.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Wartość parametru.
    /// </summary>
    public object Value { get; set; }

    /// <summary>
    /// Opis parametru.
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Identyfikator programu.
    /// </summary>
    public int PrId { get; set; }

    /// <summary>
    /// Id uzytkownika, ktory dodal wpis.
    /// </summary>
    public int? UserIdInsert { get; set; }

    /// <summary>
    /// Nazwa uzytkownika, ktory dodal wpis.
    /// </summary>
    public string UserNameInsert { get; set; }

    /// <summary>
    /// Data dodania wpisu.
    /// </summary>
    public DateTime? DataInsert { get; set; }

    /// <summary>
    /// Id uzytkownika, ktory ostatni raz modyfikowal wpis.
    /// </summary>
    public int? UserIdUpdate { get; set; }

    /// <summary>
    /// Nazwa uzytkownika, ktory ostatni raz modyfikowal wpis.
    /// </summary>
    public string UserNameUpdate { get; set; }

    /// <summary>
    /// Data ostatniej modyfikacji wpisu.
    /// </summary>
    public DateTime? DataUpdate { get; set; }

    /// <summary>
    /// Znacznik czasu.
    /// </summary>
    public DateTime? Timestamp { get; set; }
  }
}
