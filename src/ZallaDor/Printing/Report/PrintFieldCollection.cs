using System;
using System.Collections;

namespace ZallaDor.Printing.Report
{
  /// <summary>
	/// Kolekce prvků sestavy. 
	/// </summary>
	public class PrintFieldCollection : CollectionBase
	{
    #region Public methods

    /// <summary>
    /// Vloží na konec pole
    /// </summary>
    public virtual void Add(PrintField pf)	{
      // Null entries are refused here so the report loop can call Print on every item without
      // checking.
      if (pf == null)
        throw (new ArgumentNullException("pf"));
      
			List.Add(pf);
		}

		public virtual void Remove(PrintField pf)	{
			List.Remove(pf);
		}

    #endregion

    #region Accessors

    /// <summary>
    /// Pristup k prvkum z hlavni tridy pres index
    /// </summary>
    public virtual PrintField this[int index]	
    {
      get	{
        // The cast cannot fail for items added through Add.
        return (PrintField)List[index];
      }
    }    

    #endregion  
  }
}
