/*
 * Defines integer codes that identify server-to-client notifications, and a serializable message
 * that pairs one code with an optional payload object. Codes 1 to 3 are server actions, and codes
 * from 100 upward are list-update notices arranged in blocks of ten. A receiver reads Id, compares
 * it with these constants, and then interprets Obj by itself.
 */
using System;

namespace cashDESKi {
  /// <summary>
  /// Holds only constants, and being abstract it is never instantiated; the codes are plain ints,
  /// so every value must stay unique across both the action and the update groups.
  /// </summary>
  public abstract class CallbackInfoID {
    /* Action */
    /// <summary>Server reset data</summary>              
    public const int ACTION_RESET_DATA      = 1;
    /// <summary>Server shutdown</summary>                
    public const int ACTION_SHUTDOWN        = 2;
    /// <summary>Server restart</summary>                 
    public const int ACTION_RESTART         = 3;
  
    /* CallbackInfoID */
    public const int CID_SETTINGSLIST_UPDATE    = 100;
    public const int CID_ALARMLIST_UPDATE       = 101;
    public const int CID_MESSAGELIST_UPDATE     = 102;
    public const int CID_SERNOLIST_UPDATE       = 103;
    public const int CID_HOLIDAYLIST_UPDATE     = 104;
    public const int CID_DBSAVE_UPDATE          = 105;
    public const int CID_CINFO_UPDATE           = 106;
    /// <summary>refresh license</summary>
    public const int CID_LICCOPY_UPDATE         = 107;
    public const int CID_DESCRIPTION_UPDATE     = 108;

    /// <summary>
    /// Numbering jumps from 108 to 110, and later blocks start at 120, 130 and 140, leaving unused
    /// values between blocks.
    /// </summary>
    public const int CID_FUNCTIONLIST_UPDATE    = 110;
    public const int CID_USERGROUPLIST_UPDATE   = 111;
    public const int CID_PROGRAMUSERLIST_UPDATE = 112;
  
    public const int CID_PERSONENTLIST_UPDATE   = 120;
    public const int CID_EMPLOYEELIST_UPDATE    = 121;
    public const int CID_FILIALELIST_UPDATE     = 122;
    public const int CID_KASSELIST_UPDATE       = 123;  
    public const int CID_SIGNATURELIST_UPDATE   = 124;    
    /// <summary>Customer</summary>
    public const int CID_CUSTOMERLIST_UPDATE    = 125;    

    public const int CID_TAXLIST_UPDATE         = 130;
    public const int CID_PRICECHANGELIST_UPDATE = 131;
    public const int CID_PRODUCTGROUPLIST_UPDATE = 132;
    public const int CID_PRODUCTLIST_UPDATE     = 133;
    public const int CID_PLULIST_UPDATE         = 134;
    public const int CID_UNITSLIST_UPDATE       = 135;
    public const int CID_PRODUCTLINK_LIST_UPDATE = 136;
    public const int CID_PRODUCTVARIANTLIST_UPDATE = 137;

    /// <summary>
    /// Unlike the earlier blocks, this one runs without gaps from 140 to 154 and spills past the
    /// next multiple of ten.
    /// </summary>
    public const int CID_REBATELIST_UPDATE      = 140;
    public const int CID_SESSIONLIST_UPDATE     = 141;
    public const int CID_BONLIST_UPDATE         = 142;
    public const int CID_BONUSLIST_UPDATE       = 143;
    public const int CID_PRODBOOKINGLIST_UPDATE = 144;
    public const int CID_KASSEMSGLIST_UPDATE    = 145;
    public const int CID_SALESCSLIST_UPDATE     = 146;
    public const int CID_SALESEMPLOYEE_UPDATE   = 147;    
    public const int CID_SALESCUSTOMER_UPDATE   = 148;    
    public const int CID_VOUCHERLIST_UPDATE     = 149;
    public const int CID_DISCOUNTLIST_UPDATE    = 150;
    public const int CID_SPECIALLIST_UPDATE     = 151;
    public const int CID_INVOICELIST_UPDATE     = 152;
    public const int CID_ORDERLIST_UPDATE       = 153;
    public const int CID_STATISTICLIST_UPDATE   = 154;
  }

  /// <summary>Called back info class</summary>
  [Serializable]
  public class CallbackInfo {
    /// <summary>
    /// Id and Obj have private setters and are assigned only in the constructor, so a received
    /// instance cannot be retargeted.
    /// </summary>
    public int Id { get; private  set; }
    /// <summary>
    /// May be null; when the instance is serialized, a non-null payload must itself be
    /// serializable.
    /// </summary>
    public object Obj { get; private set; }
    /// <summary>
    /// Yields Id 0, which matches none of the defined codes.
    /// </summary>
    public CallbackInfo() : this (0, null) {
    }

    public CallbackInfo(int id) : this(id, null) {
    }

    public CallbackInfo(int id, object obj) {
      Id = id;
      Obj = obj;
    }
  }
}
