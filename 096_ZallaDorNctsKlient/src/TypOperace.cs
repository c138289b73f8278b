namespace ZallaDor.Ncts.Klient
{
  /// <summary>
  /// Numeric values are fixed codes; Unknown is -1, outside the valid operations.
  /// </summary>
  public enum TypOperace
  {
    Unknown = -1,
    New     = 0,
    Update  = 1,
    Delete  = 2,
    Multi   = 3
  }
}
