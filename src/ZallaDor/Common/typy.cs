using System;

namespace ZallaDor.Common
{
	/// <summary>
	/// VelkeCislo is a custom value type that represents a big whole.
	/// Instances of this type are stored internally by using type long.
	/// </summary>
	public struct VelkeCislo
	{
		/// <summary>
		/// Same pattern as CeleCislo, but this struct is not marked Serializable and has no int
		/// conversions or IComparable.
		/// </summary>
		private long Value;
		private bool Set;
		
		public bool IsSet
		{
			get
			{
				return Set;
			}
		}

		/// <summary>
		/// The VelkeCislo instance is set as it was never done. After this operation, the IsSet property will be false.
		/// </summary>
		public void UnSet()
		{
			Set = false;
		}

		/// <summary>
		/// Initialize value with a long adjustment long Value.
		/// </summary>
		public VelkeCislo(long Value)
		{
			this.Value = Value;
			Set = true;
		}

		/// <summary>
		/// Conversion operator from a long to VelkeCislo.
		/// </summary>
		public static implicit operator VelkeCislo(long i)
		{
			return new VelkeCislo(i);
		}

		/// <summary>
		/// Conversion operator from VelkeCislo to long.
		/// </summary>
		public static implicit operator long(VelkeCislo i)
		{
			return i.Value;
		}

		/// <summary>
		/// Conversion operator from a string to VelkeCislo. Instance properties IsSet are going to both: before cast and after cast.
		/// </summary>
		public static implicit operator VelkeCislo(string s)
		{
			try
			{
				return new VelkeCislo(Convert.ToInt64(s));
			}
			catch(Exception e)
			{
				throw new InvalidCastException("Chyba při konverzi řetězce (" + s + ") na typ VelkeCislo." ,e);
			}
		}

		
		/// <summary>
		/// Conversion operator from a VelkeCislo to string. The session involved cast the instance with value. When the cast fails, the operation throws an exception.
		/// </summary>
		public static explicit operator string(VelkeCislo i)
		{
			if(i.IsSet)
			{
				return i.ToString();
			}
			else
			{
				throw new InvalidCastException("Nelze provést konverzi instance VelkeCislo na řetězec, protože zatím nemá nastavenu hodnotu.");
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
		/// Adjusts an overload method == to compare two instances of VelkeCislo.
		/// </summary>
		public static bool operator ==(VelkeCislo n, VelkeCislo m)
		{
			// Unset operands make both == and != false.
			if(!m.IsSet || !n.IsSet)
				return false;

			if (n.Value == m.Value)
				return true;

			return false;
		}
		
		/// <summary>
		/// Adjusts an overload method != to compare two instances of VelkeCislo.
		/// </summary>
		public static bool operator !=(VelkeCislo n, VelkeCislo m)
		{
			if(!m.IsSet || !n.IsSet)
				return false;

			if (n.Value == m.Value)
				return false;

			return true;
		}

		/// <summary>
		/// Adjusts an overload method ++ to work with 1 instance of VelkeCislo.
		/// </summary>
		public static VelkeCislo operator ++(VelkeCislo n)
		{
			if(!n.Set)
				throw new InvalidOperationException("VelkeCislo zatím nemá žádnou hodnotu (nebyla nastavena).");

			// Works on the copy; the caller gets the new value from the return.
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
				return this == (VelkeCislo)o;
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

			// A minus sign counts toward PocetCifer.
			if(Value.ToString().Length <= PocetCifer)
				return true;
			else
				return false;
		}
	}

	/// <summary>
	/// Custom value type that represents a decimal whole (moneys).
	/// Instances of this type are stored internally by using decimal values.
	/// </summary>
	[Serializable]
	public struct DesetinneCislo
	{
		/// <summary>
		/// Decimal keeps trailing zeros, so 1.50 and 1.5 are equal under == but their strings
		/// differ.
		/// </summary>
		private decimal Value;
		private bool Set;
		
		public bool IsSet
		{
			get
			{
				return Set;
			}
		}

		/// <summary>
		/// The DesetinneCislo instance is set as it was never done. After this operation, the IsSet property will be false.
		/// </summary>
		public void UnSet()
		{
			Set = false;
		}

		/// <summary>
		/// Set value 0 (IsSet is true), the start for summing amounts.
		/// </summary>
		public static readonly DesetinneCislo Zero = new DesetinneCislo(0);

		/// <summary>
		/// Initialize value with a decimal adjustment decimal Value.
		/// </summary>
		public DesetinneCislo(decimal Value)
		{
			this.Value = Value;
			Set = true;
		}

		/// <summary>
		/// Conversion operator from a decimal to DesetinneCislo.
		/// </summary>
		public static implicit operator DesetinneCislo(decimal d)
		{
			return new DesetinneCislo(d);
		}

		/// <summary>
		/// Conversion operator from DesetinneCislo to decimal.
		/// </summary>
		public static implicit operator decimal(DesetinneCislo d)
		{
			return d.Value;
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
		public string ToString(IFormatProvider provider)
		{
			if(!Set)
				return "not set";
			else
				return Convert.ToString(Value,provider); 
		}
		public string ToString(string format, IFormatProvider provider)
		{
			if(!Set)
				return "not set";
			else
				return Value.ToString(format,provider); 
		}

		/// <summary>
		/// Conversion operator from a string to DesetinneCislo. Instance properties IsSet are going to both: before cast and after cast.
		/// </summary>
		public static implicit operator DesetinneCislo(string s)
		{
			DesetinneCislo d = new DesetinneCislo();
			Exception exi = new Exception();
			try
			{
				// First attempt uses the current culture, so a Czech comma decimal like "12,5"
				// parses here.
				d = new DesetinneCislo(Convert.ToDecimal(s));
			}
			catch(Exception e)
			{
				// Only this first exception is kept as the inner exception if both attempts fail.
				exi = e;
			}

			// Falls back to invariant culture, so "12.5" also parses when the current culture uses
			// a comma.
			if(!d.IsSet)
			{
				try
				{
					// A failure here is dropped; the thrown error always carries the exception
					// from the first attempt.
					d = new DesetinneCislo(Convert.ToDecimal(s, System.Globalization.NumberFormatInfo.InvariantInfo));
				}
				catch{}
			}

			if (d.IsSet == true)
			{
				return d;
			}
			else
				throw new InvalidCastException("Chyba při konverzi řetězce (" + s + ") na typ DesetinneCislo." ,exi);
		}

		/// <summary>
		/// Conversion operator from a DesetinneCislo to string. The session involved cast the instance with value. When the cast fails, the operation throws an exception.
		/// </summary>
		public static explicit operator string(DesetinneCislo i)
		{
			if(i.IsSet)
			{
				return i.ToString();
			}
			else
			{
				throw new InvalidCastException("Nelze provést konverzi instance DesetinneCislo na řetězec, protože zatím nemá nastavenu hodnotu.");
			}
		}

		/// <summary>
		/// Adjusts an overload method == to compare two instances of DesetinneCislo.
		/// </summary>
		public static bool operator ==(DesetinneCislo n, DesetinneCislo m)
		{
			if(!m.IsSet || !n.IsSet)
				return false;

			if (n.Value == m.Value)
				return true;

			return false;
		}
		
		/// <summary>
		/// Adjusts an overload method != to compare two instances of DesetinneCislo.
		/// </summary>
		public static bool operator !=(DesetinneCislo n, DesetinneCislo m)
		{
			if(!m.IsSet || !n.IsSet)
				return false;

			if (n.Value == m.Value)
				return false;

			return true;
		}


		/// <summary>
		/// Adjust an overload method ++ to work with 1 instance of DesetinneCislo.
		/// </summary>
		public static DesetinneCislo operator ++(DesetinneCislo n)
		{
			if(!n.Set)
				throw new InvalidOperationException("DesetinneCislo was not set.");
			// The increment is applied to the passed copy and returned.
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
				return this == (DesetinneCislo)o;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Kontroluje, jestli cela cast cisla ma nejvyse CelaCast znaku a desetinna cast nejvyse DesetinnaCast cifer.
		/// </summary>
		public bool ZkontrolujVelikost(int CelaCast, int DesetinnaCast)
		{
			if(!IsSet)
				throw new InvalidOperationException("Proměnná zatím nemá žádnou hodnotu (nebyla nastavena).");

			// Truncate rounds toward zero, so for -12.345 the whole part is -12 and the fraction
			// -0.345.
			decimal CelaCastCislo = Decimal.Truncate(Value);
			string CelaCastCislostr = CelaCastCislo.ToString();

			// The fraction is formatted with the current culture, so its separator may be "." or
			// ",".
			decimal DesetinnaCastCislo = Value - CelaCastCislo;
			string DesetinnaCastCislostr = DesetinnaCastCislo.ToString();

			if(CelaCastCislostr.Length <= CelaCast)
			{
				// The extra 2 covers the leading "0" and separator: 0.345 is "0.345", length 5,
				// which passes for DesetinnaCast 3. A negative fraction adds a minus sign and
				// needs one more character; a zero fraction prints as "0" and always passes.
				if(DesetinnaCastCislostr.Length <= DesetinnaCast + 2) // kvuli tecesce a 0
				{
					return true;
				}
			}
			return false;
		}
	}
	
	/// <summary>
	/// Represents a standart date.
	/// Date is stored internally using type DateTime.
	/// </summary>
	[Serializable]	
	public struct Datum
	{
		/// <summary>
		/// Holds the full DateTime, including any time of day; formatting drops the time, but ==
		/// compares it.
		/// </summary>
		private DateTime Value;
		private bool Set;
		public bool IsSet
		{
			get
			{
				return Set;
			}
		}

		/// <summary>
		/// The Datum instance is set as it was never done. After this operation, the IsSet property will be false.
		/// </summary>
		public void UnSet()
		{
			Set = false;
		}

		/// <summary>
		/// Initialize value with a DateTime adjustment DateTime Value.
		/// </summary>
		public Datum(DateTime Value)
		{
			this.Value = Value;
			Set = true;
		}

		/// <summary>
		/// Conversion operator from a DateTime to Datum.
		/// </summary>
		public static implicit operator Datum(DateTime d)
		{
			return new Datum(d);
		}

				/// <summary>
		/// Conversion operator from Datum to string
		/// </summary>
		public static implicit operator string(Datum d)
		{
			if(!d.Set)
				return "not set";
			else
				return d.Value.ToString("yyyyMMdd"); 
		}



		/// <summary>
		/// Conversion operator from Datum to DateTime.
		/// </summary>
		public static explicit operator DateTime(Datum d)
		{
			if(!d.Set)
			{
				throw new InvalidCastException("Nelze provést konverzi instance Datum na DateTime, protože zatím nemá nastavenu hodnotu.");
			}
			else
			{
				return d.Value;
			}
		}

		/// <summary>
		/// Conversion operator from a string to Datum. Instance properties IsSet are going to both: before cast and after cast.
		/// </summary>
		/// <exception cref="InvalidCastException"/>
		public static implicit operator Datum(string s)
		{
			// True only for exactly eight digits, which are read as yyyyMMdd.
			bool bsde8 = false;
			if(s.Length == 8)
			{
				bsde8 = true;
				for(int vi = 0; vi < 8; vi ++)
				{
					if(!char.IsDigit(s[vi]))
					{
						bsde8 = false;
						break;
					}
				}
			}

			try
			{
				if(bsde8)
				{
					try
					{
						// Rebuilds "20040402" as "02.04.2004" and parses it with the cs-CZ
						// culture.
						return new Datum(Convert.ToDateTime(s.Substring(6,2) + "." + s.Substring(4,2) + "." + s.Substring(0,4)  ,System.Globalization.CultureInfo.CreateSpecificCulture("cs-CZ")));
					}
					catch
					{
						// If the culture parse fails, the parts go straight into the DateTime
						// constructor; an invalid day or month then throws and is wrapped below.
						return new Datum(new DateTime(Convert.ToInt32(Convert.ToInt32(s.Substring(0,4))),Convert.ToInt32(Convert.ToInt32(s.Substring(4,2))),Convert.ToInt32(Convert.ToInt32(s.Substring(6,2)))));
					}
				}
				else
				{
					try
					{
						// Other input tries a cs-CZ parse first, then the dotted or slashed parser
						// of DatumCas.
						return new Datum(Convert.ToDateTime(s,System.Globalization.CultureInfo.CreateSpecificCulture("cs-CZ")));
					}
					catch
					{
						return new Datum(DatumCas.DateTimeParse(s));
					}
				}
			}
			catch(Exception e)
			{
				throw new InvalidCastException("Chyba při konverzi řetězce (" + s + ") na typ Datum." ,e);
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
				return Value.ToString("yyyyMMdd"); 
		}

		/// <summary>
		/// ToString method override. If the instace was not set, the string "not set" is returned.
		/// </summary>
		public string ToString(string mask)
		{
			if(!Set)
				return "not set";
			else
				return Value.ToString(mask); 
		}


		/// <summary>
		/// Adjusts an overload method == to compare two instances of Datum.
		/// </summary>
		public static bool operator ==(Datum n, Datum m)
		{
			if(!m.IsSet || !n.IsSet)
				return false;

			if(n.Value == m.Value)
				return true;

			return false;
		}
		
		/// <summary>
		/// Adjusts an overload method != to compare two instances of Datum.
		/// </summary>
		public static bool operator !=(Datum n, Datum m)
		{
			if(!m.IsSet || !n.IsSet)
				return false;

			if(n.Value == m.Value)
				return false;

			return true;
		}

		/// <summary>
		/// Overriding the original GetHashCode method.
		/// </summary>
		public override int GetHashCode()
		{
			// Ignores Set, so an unset value hashes its stored DateTime.
			return Value.GetHashCode();
		}

		/// <summary>
		/// Overriding the original Equals method.
		/// </summary>
		public override bool Equals(object  o)
		{
			try
			{
				return this == (Datum)o;
			}
			catch
			{
				return false;
			}
		}
	}


	/// <summary>
	/// Represents a time of day (cas)
	/// </summary>
	public struct Cas
	{
		/// <summary>
		/// Stores a whole DateTime, and == compares the date part too, so equal clock times on
		/// different days are not equal.
		/// </summary>
		private DateTime Value;
		private bool Set;
		
		public bool IsSet
		{
			get
			{
				return Set;
			}
		}

		/// <summary>
		/// The Cas instance is set as it was never done. After this operation, the IsSet property will be false.
		/// </summary>
		public void UnSet()
		{
			Set = false;
		}

		/// <summary>
		/// Initialize value with a DateTime adjustment DateTime Value.
		/// </summary>
		public Cas(DateTime Value)
		{
			this.Value = Value;
			Set = true;
		}

		/// <summary>
		/// Conversion operator from a DateTime to Cas.
		/// </summary>
		public static implicit operator Cas(DateTime d)
		{
			return new Cas(d);
		}

		/// <summary>
		/// Conversion operator from Cas to string
		/// </summary>
		public static implicit operator string(Cas d)
		{
			if(!d.Set)
				return "not set";
			else
				return d.Value.ToString("HHmmss"); 
		}

		/// <summary>
		/// Conversion operator from Cas to DateTime.
		/// </summary>
		public static explicit operator DateTime(Cas d)
		{
			if(!d.Set)
			{
				throw new InvalidCastException("Nelze provést konverzi instance Cas na DateTime, protože zatím nemá nastavenu hodnotu.");
			}
			else
			{
				return d.Value;
			}
		}

		/// <summary>
		/// Conversion operator from a string to Cas. Instance properties IsSet are going to both: before cast and after cast.
		/// </summary>
		public static explicit operator Cas(string s)
		{
			bool bsde6 = false;
			if(s.Length == 6)
			{
				bsde6 = true;
				for(int vi = 0; vi < 6; vi ++)
				{
					if(!char.IsDigit(s[vi]))
					{
						bsde6 = false;
						break;
					}
				}
			}

			try
			{
				if(bsde6)
				{
					// Six digits are read as HHmmss, e.g. "093015" becomes "09:30:15";
					// Convert.ToDateTime adds the current date.
					return new Cas(Convert.ToDateTime(s.Substring(0,2) + ":" + s.Substring(2,2) + ":" + s.Substring(4,2) ,System.Globalization.CultureInfo.CreateSpecificCulture("cs-CZ")));
				}
				else
				{
					try
					{
						return new Cas(Convert.ToDateTime(s,System.Globalization.CultureInfo.CreateSpecificCulture("cs-CZ")));
					}
					catch
					{
						return new Cas(DatumCas.DateTimeParse(s));
					}
				}
			}
			catch(Exception e)
			{
				throw new InvalidCastException("Chyba při konverzi řetězce (" + s + ") na typ Cas." ,e);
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
				return Value.ToString("HHmmss"); 
		}

		/// <summary>
		/// ToString method override. If the instace was not set, the string "not set" is returned.
		/// </summary>
		public string ToString(string mask)
		{
			if(!Set)
				return "not set";
			else
				return Value.ToString(mask); 
		}


		/// <summary>
		/// Adjusts an overload method == to compare two instances of Cas.
		/// </summary>
		public static bool operator ==(Cas n, Cas m)
		{
			if(!m.IsSet || !n.IsSet)
				return false;

			if(n.Value == m.Value)
				return true;

			return false;
		}
		
		/// <summary>
		/// Adjusts an overload method != to compare two instances of Cas.
		/// </summary>
		public static bool operator !=(Cas n, Cas m)
		{
			if(!m.IsSet || !n.IsSet)
				return false;

			if(n.Value == m.Value)
				return false;

			return true;
		}

		/// <summary>
		/// Overriding the original GetHashCode method.
		/// </summary>
		public override int GetHashCode()
		{
			return Value.GetHashCode();
		}

		/// <summary>
		/// Overriding the original Equals method.
		/// </summary>
		public override bool Equals(object  o)
		{
			try
			{
				return this == (Cas)o;
			}
			catch
			{
				return false;
			}
		}
	}

	/// <summary>
	/// Represents a combined date and time.
	/// </summary>
	[Serializable]	
	public struct DatumCas: IComparable
	{
		private DateTime Value;
		private bool Set;

		public bool IsSet
		{
			get
			{
				return Set;
			}
		}

		/// <summary>
		/// The DatumCas instance is set as it was never done. After this operation, the IsSet property will be false.
		/// </summary>
		public void UnSet()
		{
			Set = false;
		}

		/// <summary>
		/// Initialize value with a DateTime adjustment DateTime Value.
		/// </summary>
		public DatumCas(DateTime Value)
		{
			this.Value = Value;
			Set = true;
		}

		/// <summary>
		/// Conversion operator from a DateTime to DatumCas.
		/// </summary>
		public static implicit operator DatumCas(DateTime d)
		{
			return new DatumCas(d);
		}

		/// <summary>
		/// Conversion operator from DatumCas to string
		/// </summary>
		public static implicit operator string(DatumCas d)
		{
			// Without a format this uses the current culture, unlike ToString below, which always
			// uses cs-CZ.
			if(!d.Set)
				return "not set";
			else
				return d.Value.ToString(); 
		}

		/// <summary>
		/// Conversion operator from DatumCas to DateTime.
		/// </summary>
		public static explicit operator DateTime(DatumCas d)
		{
			if(!d.Set)
			{
				throw new InvalidCastException("Nelze provést konverzi instance DatumCas na DateTime, protože zatím nemá nastavenu hodnotu.");
			}
			else
			{
				return d.Value;
			}
		}

		/// <summary>
		/// Conversion operator from a string to DatumCas. Instance properties IsSet are going to both: before cast and after cast.
		/// </summary>
		/// <exception cref="InvalidCastException"/>
		public static implicit operator DatumCas(string s)
		{
			try
			{
				// Tried in order: cs-CZ text, "yyyyMMdd HHmmss fffffff", "yyyyMMdd HHmmss",
				// "yyyyMMdd"; the first success wins.
				try // 2.4.2004 9:21:33
				{
					return new DatumCas(Convert.ToDateTime(s,System.Globalization.CultureInfo.CreateSpecificCulture("cs-CZ")));
				}
				catch
				{
					try
					{
						// A null format provider means the current culture is used for ParseExact.
						return new DatumCas(DateTime.ParseExact(s,"yyyyMMdd HHmmss fffffff",null,System.Globalization.DateTimeStyles.None));
					}
					catch
					{
						try
						{
							return new DatumCas(DateTime.ParseExact(s,"yyyyMMdd HHmmss",null,System.Globalization.DateTimeStyles.None));
						}
						catch
						{
							return new DatumCas(DateTime.ParseExact(s,"yyyyMMdd",null,System.Globalization.DateTimeStyles.None));
						}
					}
				}
			}
			catch(Exception e)
			{
				try
				{
					// Last attempt; only ArgumentException and FormatException are turned into
					// InvalidCastException, and the inner exception is the earlier failure.
					return new DatumCas(DatumCas.DateTimeParse(s)); //czech
				}
				catch(ArgumentException)
				{
					throw new InvalidCastException("Chyba při konverzi řetězce (" + s + ") na typ DatumCas." ,e);
				}
				catch(FormatException)
				{
					throw new InvalidCastException("Chyba při konverzi řetězce (" + s + ") na typ DatumCas." ,e);
				}
			}
	
		}

		public DateTime ToDateTime()
		{
			// Gives the stored value without checking IsSet.
			return Value;
		}

		/// <summary>
		/// ToString method override. If the instace was not set, an empty string is returned.
		/// </summary>
		public override string ToString()
		{
			// Unlike the other date types, an unset value formats as an empty string, not "not
			// set".
			if(!Set)
				return string.Empty;
			else
				return Value.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("cs-CZ"));
		}

		/// <summary>
		/// ToString method override. If the instace was not set, an empty string is returned.
		/// </summary>
		public string ToString(string mask)
		{
			if(!Set)
				return string.Empty;
			else
				return Value.ToString(mask); 
		}
		
		/// <summary>
		/// Adjusts an overload method == to compare two instances of DatumCas.
		/// </summary>
		public static bool operator ==(DatumCas n, DatumCas m)
		{
			if(!m.IsSet || !n.IsSet)
				return false;

			if(n.Value == m.Value)
				return true;

			return false;
		}
		
		/// <summary>
		/// Adjusts an overload method != to compare two instances of DatumCas.
		/// </summary>
		public static bool operator !=(DatumCas n, DatumCas m)
		{
			if(!m.IsSet || !n.IsSet)
				return false;

			if(n.Value == m.Value)
				return false;

			return true;
		}

		/// <summary>
		/// Overriding the original GetHashCode method.
		/// </summary>
		public override int GetHashCode()
		{
			return Value.GetHashCode();
		}

		/// <summary>
		/// Overriding the original Equals method.
		/// </summary>
		public override bool Equals(object  o)
		{
			try
			{
				return this == (DatumCas)o;
			}
			catch
			{
				return false;
			}
		}

		#region IComparable Members

		public int CompareTo(object obj)
		{
			if(!(obj is DatumCas))
				throw new ArgumentException("Parametr není typu DatumCas.","obj");

			DatumCas vc2 = (DatumCas)obj;

			// Unset values sort before set ones.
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

		internal static DateTime DateTimeParse(string dt)
		{
			// Separator type picks the field order: a dot means day.month.year, a slash means
			// month/day/year.
			dt = dt.Trim();

			// 2.4.2004
			// 2.4.2004:0:0:3
			if(dt.IndexOf('.') != -1)
			{
				// Splitting on space and colon as well gives 3 parts for a date or 6 with a time;
				// empty parts from repeated separators are removed.
				string[] pts = dt.Split(new char[]{'.',' ',':'});

				System.Collections.Specialized.StringCollection scls = new System.Collections.Specialized.StringCollection();

				foreach(string stri in pts)
				{
					if(stri != string.Empty)
						scls.Add(stri);
				}

				DateTime dtt;
				try
				{
					// Parts 3 to 5 are hours, minutes and seconds, e.g. "2.4.2004 0:0:3" becomes 2
					// April 2004 00:00:03.
					if(scls.Count == 6)
						dtt = new DateTime(Convert.ToInt32(scls[2]),Convert.ToInt32(scls[1]),Convert.ToInt32(scls[0]),Convert.ToInt32(scls[3]),Convert.ToInt32(scls[4]),Convert.ToInt32(scls[5]));
					else if(scls.Count == 3)
						dtt = new DateTime(Convert.ToInt32(scls[2]),Convert.ToInt32(scls[1]),Convert.ToInt32(scls[0]));
					else
						throw new FormatException(string.Format("Počet částí z nichž je řetězec složen musí být 3 nebo 6. Nyní je to však " + scls.Count.ToString() + "."));
				}
				catch(FormatException fe)
				{
					throw new FormatException(string.Format("Nelze konvertovat řetězec \"{0}\" na typ DateTime.",dt),fe);
				}
				catch(OverflowException oe)
				{
					throw new FormatException(string.Format("Nelze konvertovat řetězec \"{0}\" na typ DateTime.",dt),oe);
				}
				catch(ArgumentException ae)
				{
					// An out-of-range day or month from the DateTime constructor is reported as
					// FormatException, like bad digits.
					throw new FormatException(string.Format("Nelze konvertovat řetězec \"{0}\" na typ DateTime.",dt),ae);
				}

				return dtt;
			}

			// 2/4/2004
			// 2/4/2004:0:0:3
			if(dt.IndexOf('/') != -1)
			{
				string[] pts = dt.Split(new char[]{'/',' ',':'});

				System.Collections.Specialized.StringCollection scls = new System.Collections.Specialized.StringCollection();

				foreach(string stri in pts)
				{
					if(stri != string.Empty)
						scls.Add(stri);
				}

				DateTime dtt;
				try
				{
					// Slash form puts the month first: "2/4/2004" is 4 February 2004.
					if(scls.Count == 6)
						dtt = new DateTime(Convert.ToInt32(scls[2]),Convert.ToInt32(scls[0]),Convert.ToInt32(scls[1]),Convert.ToInt32(scls[3]),Convert.ToInt32(scls[4]),Convert.ToInt32(scls[5]));
					else if(scls.Count == 3)
						dtt = new DateTime(Convert.ToInt32(scls[2]),Convert.ToInt32(scls[0]),Convert.ToInt32(scls[1]));
					else
						throw new FormatException(string.Format("Počet částí z nichž je řetězec složen musí být 3 nebo 6. Nyní je to však " + scls.Count.ToString() + "."));
				}
				catch(FormatException fe)
				{
					throw new FormatException(string.Format("Nelze konvertovat řetězec \"{0}\" na typ DateTime.",dt),fe);
				}
				catch(OverflowException oe)
				{
					throw new FormatException(string.Format("Nelze konvertovat řetězec \"{0}\" na typ DateTime.",dt),oe);
				}
				catch(ArgumentException ae)
				{
					throw new FormatException(string.Format("Nelze konvertovat řetězec \"{0}\" na typ DateTime.",dt),ae);
				}


				return dtt;
			}

			// ArgumentException is kept for input with no dot or slash, so callers can tell it
			// apart from a malformed date.
			throw new ArgumentException(string.Format("Nelze konvertovat řetězec \"{0}\" na typ DateTime.",dt));

		}
	
	}




}
