/*
 * Types for report data. ReportObj is one serializable report line with an id, caption, amount,
 * tax rate and flag bits. Three IComparer classes order such lines by tax, by value or by caption;
 * the first two fall back to the caption on ties. ReportObjHashtable merges lines by summing their
 * values under a combined key, and Report keeps totals in a fixed array indexed by ReportKey.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;


namespace cashDESKi
{
    public class ReportObjComparer : IComparer
    {

	public int Compare(Object objA, Object objB)
	{
	    // Items that are not ReportObj compare as equal to anything.
	    if (!(objA is ReportObj) || !(objB is ReportObj))
		return 0;

	    ReportObj reportA = (ReportObj)objA;
	    ReportObj reportB = (ReportObj)objB;

	    // The floats are cast to decimal, so tax 7 sorts before 19, and equal taxes fall back to
	    // caption order; NaN or huge values make the cast throw OverflowException.
	    int resultTax = decimal.Compare((decimal)reportA.Tax, (decimal)reportB.Tax);
	    if (resultTax == 0)
		return String.Compare(reportA.Caption, reportB.Caption);
   
	    return resultTax;
	}
    }


    public class ReportObjValueComparer : IComparer
    {
	public int Compare(Object objA, Object objB)
	{
	    if (!(objA is ReportObj) || !(objB is ReportObj))
		return 0;

	    ReportObj reportA = (ReportObj)objA;
	    ReportObj reportB = (ReportObj)objB;

	    // Same pattern as the tax comparer: values are compared as decimals, and equal values fall
	    // back to caption order.
	    int resultCaption = decimal.Compare((decimal)reportA.Value, (decimal)reportB.Value);
	    if (resultCaption == 0)
		return String.Compare(reportA.Caption, reportB.Caption);

	    return resultCaption;

	}

    }


    public class ReportObjCaptionComparer : IComparer
    {
	public int Compare(Object objA, Object objB)
	{
	    if (!(objA is ReportObj) || !(objB is ReportObj))
		return 0;

	    ReportObj reportA = (ReportObj)objA;
	    ReportObj reportB = (ReportObj)objB;

	    // String.Compare is culture-sensitive here and sorts null before any string.
	    return String.Compare(reportA.Caption, reportB.Caption);

	}

    }



    [Serializable()]
    public class ReportObj : ISerializable
    {
	public String IDNo { get; set; }
	public String Caption { get; set; }
	public float Value { get; set; }
	public float Tax { get; set; }
        public int Flag { get; set; }

	/// <summary>
	/// Flags are bit values meant to be combined, so 0x01 | 0x08 gives 0x09.
	/// </summary>
	public static readonly int FLAG_CAPTION_FONT = 0x01;

        public static readonly int FLAG_U = 0x02;
        public static readonly int FLAG_U2 = 0x04;
        public static readonly int FLAG_COMPLETE = 0x08;
        public static readonly int FLAG_PPP = 0x10;

	public enum REPORT_FILTER
	{
	    fREPORT_COMPACT = 0,
	    fREPORT_SEPERATE = 1,
	    fREPORT_SELECTED_SEPERATE = 2
            
	}

	public enum REPORT_TYPE
	{
	    SALES = 0,
	    PRODUCT = 1,
	    PRODUCT_BACK = 2
	}


	public ReportObj()
	    : this("")
	{}


	public ReportObj(String code)
	    : this(code, "", 0f, 0f)
	{}


	public ReportObj(String iDNo, String caption, float value, float tax)
	    : this(iDNo, caption, value, tax, 0)
	{
	}

	public ReportObj(String iDNo, String caption, float value, float tax, int flag)
	{
	    this.IDNo = iDNo;
	    this.Caption = caption;
	    this.Value = value;
	    this.Tax = tax;
            this.Flag = flag;
	}

	/// <summary>
	/// Deserialization constructor; the names it reads must match those written in GetObjectData.
	/// </summary>
	public ReportObj(SerializationInfo info, StreamingContext ctxt)
	{
	    this.IDNo = (String)info.GetValue("ReportIDNo", typeof(String));
	    this.Caption = (String)info.GetValue("ReportCaption", typeof(String));
	    this.Value = (float)info.GetValue("ReportValue", typeof(float));
	    this.Tax = (float)info.GetValue("ReportTax", typeof(float));
            this.Flag = (int)info.GetValue("ReportFlag", typeof(int));
	}


	public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
	{
	    info.AddValue("ReportIDNo", this.IDNo);
	    info.AddValue("ReportCaption", this.Caption);
	    info.AddValue("ReportValue", this.Value);
	    info.AddValue("ReportTax", this.Tax);
	    info.AddValue("ReportFlag", this.Flag);
	}

    }



    public class ReportObjHashtable : Hashtable
    {

	public void Sum(String iDNo, String caption, float value, float tax, String taxSign, int flag = 0)
	{
	    // Calls whose id, caption and tax sign join to the same string are merged, so
	    // Sum("7","Beer",2.5,19,"A") twice leaves one entry with Value 5.
	    String key = iDNo + caption + taxSign;

	    ReportObj entry = (ReportObj)this[key];
	    if (entry == null)
	    {
		entry = new ReportObj(iDNo, caption, value, tax, flag);
		this.Add(key, entry);
	    }
	    else
	    {
		// Only Value is accumulated; caption, tax and flag stay as given on the first call.
		entry.Value += value;
	    }

	}

    }




    [Serializable()]
    public class Report
    {
	/// <summary>
	/// Holds twenty slots, so a ReportKey cast to a negative value or to 20 or more makes Add and
	/// Get throw IndexOutOfRangeException.
	/// </summary>
	private float[] data = new float[20];



	public Report()
	{
	}


	public void Add(ReportKey key, float Value)
	{
	     // Totals start at 0 and change only by the added amounts, so negative values subtract.
	     data[(int)key] += Value;
	}


	public float Get(ReportKey key)
	{
	    return data[(int)key];
	}

    }

}
