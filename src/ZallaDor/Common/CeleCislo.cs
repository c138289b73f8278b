using System;

namespace ZallaDor.Common
{
	/// <summary>
	/// CeleCislo is a custom value type that represents a big whole.
	/// Instances of this type are stored internally by using type long.
	/// </summary>
	[Serializable]
	public struct CeleCislo : IComparable
	{
		/// <summary>
		/// Raw value; it still holds the last number after UnSet, and the implicit long conversion
		/// returns it regardless of IsSet.
		/// </summary>
		private long Value;
		/// <summary>
		/// False for default(CeleCislo), so a struct that was never assigned reads as not set.
		/// </summary>
		private bool Set;

		public bool IsSet
		{
			get
			{
				return Set;
			}
		}

		/// <summary>
		/// The CeleCislo instance is set as it was never done. After this operation, the IsSet property will be false.
		/// </summary>
		public void UnSet()
		{
			Set = false;
		}

		/// <summary>
		/// Set value 0 (IsSet is true), the start for counting up with ++.
		/// </summary>
		public static readonly CeleCislo Zero = new CeleCislo(0);

		/// <summary>
		/// Initialize value with a long adjustment long Value.
		/// </summary>
		public CeleCislo(long Value)
		{
			this.Value = Value;
			Set = true;
		}

		/// <summary>
		/// Conversion operator from a long to CeleCislo.
		/// </summary>
		public static implicit operator CeleCislo(long i)
		{
			return new CeleCislo(i);
		}

		/// <summary>
		/// Conversion operator from CeleCislo to long.
		/// </summary>
		public static implicit operator long(CeleCislo i)
		{
			// Does not check IsSet, so an unset instance converts to whatever Value holds, 0 for
			// default(CeleCislo).
			return i.Value;
		}

		/// <summary>
		/// Conversion operator from a string to CeleCislo. Instance properties IsSet are going to both: before cast and after cast.
		/// </summary>
		public static implicit operator CeleCislo(string s)
		{
			try
			{
				// Convert.ToInt64 uses the current culture and returns 0 for a null string, so
				// null gives a set value of 0 rather than an exception.
				return new CeleCislo(Convert.ToInt64(s));
			}
			catch(Exception e)
			{
				throw new InvalidCastException("Chyba při konverzi řetězce (" + s + ") na typ VelkeCislo." ,e);
			}
		}

		/// <summary>
		/// Conversion operator from a int to CeleCislo. Instance properties IsSet are going to both: before cast and after cast.
		/// </summary>
		public static explicit operator CeleCislo(int i)
		{
			try
			{
				return new CeleCislo(Convert.ToInt64(i));
			}
			catch(Exception e)
			{
				throw new InvalidCastException("Chyba při konverzi int na typ VelkeCislo.",e);
			}
		}

		/// <summary>
		/// Conversion operator from a CeleCislo to string. The session involved cast the instance with value. When the cast fails, the operation throws an exception.
		/// </summary>
		public static explicit operator string(CeleCislo i)
		{
			if(i.IsSet)
			{
				// ToString gives the digits here because IsSet was checked, never the "not set"
				// text.
				return i.ToString();
			}
			else
			{
				throw new InvalidCastException("Nelze provést konverzi instance CelkeCislo na řetězec, protože zatím nemá nastavenu hodnotu.");
			}
		}


		/// <summary>
		/// Conversion operator from a CeleCislo to int. 
		/// </summary>
		public static implicit operator int(CeleCislo i)
		{
			try
			{
				// An unset value converts to 0 instead of throwing; a value outside the int range
				// makes Convert.ToInt32 overflow, which surfaces as InvalidCastException.
				if(i.IsSet)
					return Convert.ToInt32(i.ToString());
				else
					return 0;
			}
			catch(Exception e)
			{
				throw new InvalidCastException("Chyba při konverzi CelkeCislo na int.",e);
			}
		}
		

		/// <summary>
		/// ToString method override. If the instace was not set, the string "not set" is returned.
		/// </summary>
		public override string ToString()
		{
			if(!Set)
				return "not set";
			else
				return Convert.ToString(Value); 
		}

		/// <summary>
		/// Adjusts an overload method == to compare two instances of CeleCislo.
		/// </summary>
		public static bool operator ==(CeleCislo n, CeleCislo m)
		{
			// If either side is unset, == is false, even when both are unset, so an unset value is
			// not equal to itself.
			if(!m.IsSet || !n.IsSet)
				return false;

			if (n.Value == m.Value)
				return true;

			return false;
		}
		
		/// <summary>
		/// Adjusts an overload method != to compare two instances of CeleCislo.
		/// </summary>
		public static bool operator !=(CeleCislo n, CeleCislo m)
		{
			// Unset operands also make != false, so for unset values neither == nor != holds.
			if(!m.IsSet || !n.IsSet)
				return false;

			if (n.Value == m.Value)
				return false;

			return true;
		}

		/// <summary>
		/// Adjusts an overload method ++ to work with 1 instance of CeleCislo.
		/// </summary>
		public static CeleCislo operator ++(CeleCislo n)
		{
			if(!n.Set)
				throw new InvalidOperationException("VelkeCislo zatím nemá žádnou hodnotu (nebyla nastavena).");

			// Changes only the copy passed in; the caller sees the increment through the returned
			// value.
			n.Value ++;
			return n;
		}

		/// <summary>
		/// GetHashCode vraci 0, pokud neni Set, jinak hashcode z reprezentacniho datoveho typu
		/// </summary>
		public override int GetHashCode()
		{
			if(!IsSet)
				return 0;
			else
				return Value.GetHashCode();			
		}

		/// <summary>
		/// Overriding the original Equals method.
		/// </summary>
		public override bool Equals(object  o)
		{
			try
			{
				// A boxed value of another type makes the unboxing cast throw, which is caught and
				// turned into false.
				return this == (CeleCislo)o;
			}
			catch
			{
				return false;
			}
		}


		/// <summary>
		/// Kontroluje, jestli je číslo menší než max = 10 ^ PocetCifer
		/// </summary>
		public bool ZkontrolujVelikost(int PocetCifer)
		{
			if(!Set)
				throw new InvalidOperationException("Proměnná zatím nemá žádnou hodnotu (nebyla nastavena).");

			// Counts characters, so a minus sign counts as a digit: -99 has length 3 and fails for
			// PocetCifer 2.
			if(Value.ToString().Length <= PocetCifer)
				return true;
			else
				return false;
		}

		#region IComparable Members

		public int CompareTo(object obj)
		{
			if(!(obj is CeleCislo))
				throw new ArgumentException("Parametr není typu CeleCislo.","obj");

			CeleCislo vc2 = (CeleCislo)obj;

			// Unset values sort before set ones, and two unset values compare as equal, although
			// == calls them unequal.
			if(this.IsSet && vc2.IsSet)
				return this.Value.CompareTo(vc2.Value);
			else if(!this.IsSet && !vc2.IsSet)
				return 0;
			else if(this.IsSet)
				return 1;
			else
				return -1;
		}

		#endregion
	
	}
}
