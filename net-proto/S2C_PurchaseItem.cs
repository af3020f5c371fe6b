/*
 * Reply to a purchase. It carries a result code, the diamond total, VIP experience, an optional
 * order id and item id, optional month-card, first-buy, single-buy and all-buy event messages, and
 * a list of items. Only errorCode and vip_exp are required. Every other scalar or message is
 * omitted when it equals its default, and the items list is filled in place.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace Net {

[Serializable, ProtoContract(Name="S2C_PurchaseItem")]
public class S2C_PurchaseItem : ISessionable
{

  private ErrorCode _errorCode;
  [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
  public ErrorCode errorCode
  {
    get { return _errorCode; }
    set { _errorCode = value; }
  }

  private int _diamond = default(int);
  [ProtoMember(2, IsRequired = false, Name="diamond", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int diamond
  {
    get { return _diamond; }
    set { _diamond = value; }
  }

  /// <summary>
  /// Required, so vip_exp is written even when zero, unlike the optional diamond above it.
  /// </summary>
  private int _vip_exp;
  [ProtoMember(3, IsRequired = true, Name="vip_exp", DataFormat = DataFormat.TwosComplement)]
  public int vip_exp
  {
    get { return _vip_exp; }
    set { _vip_exp = value; }
  }

  /// <summary>
  /// Starts non-null. A value equal to its DefaultValue is not serialized and decodes back to that
  /// same default.
  /// </summary>
  private string _orderid = "";
  [ProtoMember(4, IsRequired = false, Name="orderid", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string orderid
  {
    get { return _orderid; }
    set { _orderid = value; }
  }

  private PromptDot _prompt_dot = null;
  [ProtoMember(5, IsRequired = false, Name="prompt_dot", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public PromptDot prompt_dot
  {
    get { return _prompt_dot; }
    set { _prompt_dot = value; }
  }

  private int _item_id = default(int);
  [ProtoMember(6, IsRequired = false, Name="item_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int item_id
  {
    get { return _item_id; }
    set { _item_id = value; }
  }

  /// <summary>
  /// Each of these event messages is independent and null unless sent, so a reply may carry any mix
  /// of them.
  /// </summary>
  private MonthCardEvent _month = null;
  [ProtoMember(7, IsRequired = false, Name="month", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public MonthCardEvent month
  {
    get { return _month; }
    set { _month = value; }
  }

  private FirstBuyEvent _first_buy = null;
  [ProtoMember(8, IsRequired = false, Name="first_buy", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public FirstBuyEvent first_buy
  {
    get { return _first_buy; }
    set { _first_buy = value; }
  }

  private SingleBuyEvent _single_buy = null;
  [ProtoMember(9, IsRequired = false, Name="single_buy", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public SingleBuyEvent single_buy
  {
    get { return _single_buy; }
    set { _single_buy = value; }
  }

  private AllBuyEvent _all_buy = null;
  [ProtoMember(10, IsRequired = false, Name="all_buy", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public AllBuyEvent all_buy
  {
    get { return _all_buy; }
    set { _all_buy = value; }
  }

  /// <summary>
  /// Get-only list under tag 11. Received items are appended into this instance, and an empty list
  /// puts nothing on the wire.
  /// </summary>
  private readonly List<Item> _items = new List<Item>();
  [ProtoMember(11, Name="items", DataFormat = DataFormat.Default)]
  public List<Item> items
  {
    get { return _items; }
  }

  public override void setSession(int _playerid, int _sessionkey){
  }

}
}
