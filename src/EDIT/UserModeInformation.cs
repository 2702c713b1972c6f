/*
 * Holds one phone's user-mode settings as 78 string properties on top of PhoneBase. Each property
 * is backed by a field that starts as string.Empty and raises a change notification only when its
 * setter receives different text. The constructor resets the inherited identifiers and every
 * setting to empty. Update copies settings from another instance into this one, Clone builds a new
 * instance with the same values, and IsUpdate reports whether any setting differs from another
 * instance. The comparisons OR together the integer results of the inherited IsDifference, and the
 * 24 represent_ring and 24 virtual_ring settings are grouped into two helpers that also back
 * IsUpdateRepresentRing and IsUpdateVirtualRing.
 */
using System;


namespace SIPManager.EDIT
{
	/// <summary>
	/// Every setting is a string, including ones that read as numbers, seconds or an address, so
	/// copies and comparisons work on exact text: "5" and "05" count as different values, and
	/// nothing in this class parses or range-checks what is stored.
	/// </summary>
	public class UserModeInformation : PhoneBase
	{
		//ワンキー表示
		private string dtdispValue = string.Empty;
		/// <summary>
		/// All 78 properties in this class share this shape: the getter returns the backing field,
		/// and the setter stores and notifies only on change. None of the methods below discover
		/// properties on their own, so a new setting needs its field and property plus its own line
		/// in the constructor, Update, Clone, and either IsUpdate or one of the two ring helpers.
		/// </summary>
		public string dtdisp
		{
			get
			{
				return dtdispValue;
			}
			set
			{
				// String != compares content, not references, so assigning equal text from another
				// string instance is a no-op with no notification. null counts as different from
				// "", so assigning null over "" stores it, notifies, and the getter then returns
				// null.
				if (value != dtdispValue)
				{
					// The field is stored before the notification, so a listener that reads dtdisp
					// inside its handler already sees the new value.
					dtdispValue = value;
					// The property's own name is passed as a literal, so renaming the property
					// means changing this string too to keep the two in step.
					NotifyPropertyChanged("dtdisp");
				}
			}
		}
		//終了キー表示
		private string dendispValue = string.Empty;
		public string dendisp
		{
			get
			{
				return dendispValue;
			}
			set
			{
				if (value != dendispValue)
				{
					dendispValue = value;
					NotifyPropertyChanged("dendisp");
				}
			}
		}
		//内線キー表示
		private string extension_dispValue = string.Empty;
		/// <summary>
		/// extension_disp is a setting copied on every Update call, unlike the inherited extension,
		/// which Update skips when isCopyAndPaste is true.
		/// </summary>
		public string extension_disp
		{
			get
			{
				return extension_dispValue;
			}
			set
			{
				if (value != extension_dispValue)
				{
					extension_dispValue = value;
					NotifyPropertyChanged("extension_disp");
				}
			}
		}
		//液晶表示コントラスト
		private string contrastValue = string.Empty;
		/// <summary>
		/// The contrast level is kept as text, so "3" and " 3" would be stored, copied and compared
		/// as distinct values.
		/// </summary>
		public string contrast
		{
			get
			{
				return contrastValue;
			}
			set
			{
				if (value != contrastValue)
				{
					contrastValue = value;
					NotifyPropertyChanged("contrast");
				}
			}
		}
		//バックライト
		private string backlightValue = string.Empty;
		public string backlight
		{
			get
			{
				return backlightValue;
			}
			set
			{
				if (value != backlightValue)
				{
					backlightValue = value;
					NotifyPropertyChanged("backlight");
				}
			}
		}
		//表示優先順位
		private string priority_dispValue = string.Empty;
		/// <summary>
		/// The display priority is held as plain text; any ordering it implies is not interpreted
		/// in this class.
		/// </summary>
		public string priority_disp
		{
			get
			{
				return priority_dispValue;
			}
			set
			{
				if (value != priority_dispValue)
				{
					priority_dispValue = value;
					NotifyPropertyChanged("priority_disp");
				}
			}
		}
		//キートーン
		private string keytoneValue = string.Empty;
		public string keytone
		{
			get
			{
				return keytoneValue;
			}
			set
			{
				if (value != keytoneValue)
				{
					keytoneValue = value;
					NotifyPropertyChanged("keytone");
				}
			}
		}
		//操作確認音
		private string sndhtValue = string.Empty;
		public string sndht
		{
			get
			{
				return sndhtValue;
			}
			set
			{
				if (value != sndhtValue)
				{
					sndhtValue = value;
					NotifyPropertyChanged("sndht");
				}
			}
		}
		//カメラ転送機能
		private string cap_selectValue = string.Empty;
		/// <summary>
		/// cap_select and coi_cap are independent properties: changing cap_select leaves coi_cap
		/// holding its previous text, and each is copied and compared on its own.
		/// </summary>
		public string cap_select
		{
			get
			{
				return cap_selectValue;
			}
			set
			{
				if (value != cap_selectValue)
				{
					cap_selectValue = value;
					NotifyPropertyChanged("cap_select");
				}
			}
		}
		//カメラの設置場所(カメラ転送機能利用時）
		private string coi_capValue = string.Empty;
		public string coi_cap
		{
			get
			{
				return coi_capValue;
			}
			set
			{
				if (value != coi_capValue)
				{
					coi_capValue = value;
					NotifyPropertyChanged("coi_cap");
				}
			}
		}
		//ワンタッチダイヤル数
		private string onetouchValue = string.Empty;
		/// <summary>
		/// The one-touch dial count is a string, so no numeric limit applies when it is set, copied
		/// or compared.
		/// </summary>
		public string onetouch
		{
			get
			{
				return onetouchValue;
			}
			set
			{
				if (value != onetouchValue)
				{
					onetouchValue = value;
					NotifyPropertyChanged("onetouch");
				}
			}
		}
		//不在着信対象時間(昼)
		private string numnotice_onValue = string.Empty;
		/// <summary>
		/// The day and night values, numnotice_on and numnotice_off, have no link to each other in
		/// this class; setting one never touches the other.
		/// </summary>
		public string numnotice_on
		{
			get
			{
				return numnotice_onValue;
			}
			set
			{
				if (value != numnotice_onValue)
				{
					numnotice_onValue = value;
					NotifyPropertyChanged("numnotice_on");
				}
			}
		}
		//不在着信対象時間(夜)
		private string numnotice_offValue = string.Empty;
		public string numnotice_off
		{
			get
			{
				return numnotice_offValue;
			}
			set
			{
				if (value != numnotice_offValue)
				{
					numnotice_offValue = value;
					NotifyPropertyChanged("numnotice_off");
				}
			}
		}
		//カメラのチャンネルID
		private string camera_idValue = string.Empty;
		/// <summary>
		/// camera_id and camera_ip are compared by exact text in IsUpdate, so two spellings of the
		/// same address, such as with and without leading zeros in an octet, count as a difference.
		/// </summary>
		public string camera_id
		{
			get
			{
				return camera_idValue;
			}
			set
			{
				if (value != camera_idValue)
				{
					camera_idValue = value;
					NotifyPropertyChanged("camera_id");
				}
			}
		}
		//カメラのIPアドレス
		private string camera_ipValue = string.Empty;
		public string camera_ip
		{
			get
			{
				return camera_ipValue;
			}
			set
			{
				if (value != camera_ipValue)
				{
					camera_ipValue = value;
					NotifyPropertyChanged("camera_ip");
				}
			}
		}
		//応答待ち時の非通知通話
		private string ofhk_autoValue = string.Empty;
		/// <summary>
		/// ofhk_auto is stored separately from anonymous_call; neither setter reads or adjusts the
		/// other.
		/// </summary>
		public string ofhk_auto
		{
			get
			{
				return ofhk_autoValue;
			}
			set
			{
				if (value != ofhk_autoValue)
				{
					ofhk_autoValue = value;
					NotifyPropertyChanged("ofhk_auto");
				}
			}
		}
		//非通知通話機能
		private string anonymous_callValue = string.Empty;
		public string anonymous_call
		{
			get
			{
				return anonymous_callValue;
			}
			set
			{
				if (value != anonymous_callValue)
				{
					anonymous_callValue = value;
					NotifyPropertyChanged("anonymous_call");
				}
			}
		}
		//クリコール機能
		private string click_callValue = string.Empty;
		public string click_call
		{
			get
			{
				return click_callValue;
			}
			set
			{
				if (value != click_callValue)
				{
					click_callValue = value;
					NotifyPropertyChanged("click_call");
				}
			}
		}
		//着信動作(遅延着信 呼び出し秒数)
		private string incoming_resttimeValue = string.Empty;
		/// <summary>
		/// Although the value counts seconds, it stays a string here. incoming_resttime and
		/// incoming_autodisc are separate settings with no check that one relates to the other.
		/// </summary>
		public string incoming_resttime
		{
			get
			{
				return incoming_resttimeValue;
			}
			set
			{
				if (value != incoming_resttimeValue)
				{
					incoming_resttimeValue = value;
					NotifyPropertyChanged("incoming_resttime");
				}
			}
		}
		//着信動作(遅延着信 応答待ち秒数)
		private string incoming_autodiscValue = string.Empty;
		public string incoming_autodisc
		{
			get
			{
				return incoming_autodiscValue;
			}
			set
			{
				if (value != incoming_autodiscValue)
				{
					incoming_autodiscValue = value;
					NotifyPropertyChanged("incoming_autodisc");
				}
			}
		}
		//外出時の呼び出し制限
		private string internal_ringValue = string.Empty;
		/// <summary>
		/// internal_ring and outside_ring are two separate settings and are compared separately in
		/// IsUpdate.
		/// </summary>
		public string internal_ring
		{
			get
			{
				return internal_ringValue;
			}
			set
			{
				if (value != internal_ringValue)
				{
					internal_ringValue = value;
					NotifyPropertyChanged("internal_ring");
				}
			}
		}
		//外出先電話機の呼び出し制限
		private string outside_ringValue = string.Empty;
		public string outside_ring
		{
			get
			{
				return outside_ringValue;
			}
			set
			{
				if (value != outside_ringValue)
				{
					outside_ringValue = value;
					NotifyPropertyChanged("outside_ring");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:ローカル)  
		private string represent_ring1Value = string.Empty;
		public string represent_ring1
		{
			get
			{
				return represent_ring1Value;
			}
			set
			{
				if (value != represent_ring1Value)
				{
					represent_ring1Value = value;
					NotifyPropertyChanged("represent_ring1");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線1)
		private string represent_ring2Value = string.Empty;
		public string represent_ring2
		{
			get
			{
				return represent_ring2Value;
			}
			set
			{
				if (value != represent_ring2Value)
				{
					represent_ring2Value = value;
					NotifyPropertyChanged("represent_ring2");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線2)
		private string represent_ring3Value = string.Empty;
		public string represent_ring3
		{
			get
			{
				return represent_ring3Value;
			}
			set
			{
				if (value != represent_ring3Value)
				{
					represent_ring3Value = value;
					NotifyPropertyChanged("represent_ring3");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線3)
		private string represent_ring4Value = string.Empty;
		public string represent_ring4
		{
			get
			{
				return represent_ring4Value;
			}
			set
			{
				if (value != represent_ring4Value)
				{
					represent_ring4Value = value;
					NotifyPropertyChanged("represent_ring4");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線4)
		private string represent_ring5Value = string.Empty;
		public string represent_ring5
		{
			get
			{
				return represent_ring5Value;
			}
			set
			{
				if (value != represent_ring5Value)
				{
					represent_ring5Value = value;
					NotifyPropertyChanged("represent_ring5");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線5)
		private string represent_ring6Value = string.Empty;
		public string represent_ring6
		{
			get
			{
				return represent_ring6Value;
			}
			set
			{
				if (value != represent_ring6Value)
				{
					represent_ring6Value = value;
					NotifyPropertyChanged("represent_ring6");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線6)
		private string represent_ring7Value = string.Empty;
		public string represent_ring7
		{
			get
			{
				return represent_ring7Value;
			}
			set
			{
				if (value != represent_ring7Value)
				{
					represent_ring7Value = value;
					NotifyPropertyChanged("represent_ring7");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線7)
		private string represent_ring8Value = string.Empty;
		public string represent_ring8
		{
			get
			{
				return represent_ring8Value;
			}
			set
			{
				if (value != represent_ring8Value)
				{
					represent_ring8Value = value;
					NotifyPropertyChanged("represent_ring8");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線8)
		private string represent_ring9Value = string.Empty;
		public string represent_ring9
		{
			get
			{
				return represent_ring9Value;
			}
			set
			{
				if (value != represent_ring9Value)
				{
					represent_ring9Value = value;
					NotifyPropertyChanged("represent_ring9");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線9)
		private string represent_ring10Value = string.Empty;
		public string represent_ring10
		{
			get
			{
				return represent_ring10Value;
			}
			set
			{
				if (value != represent_ring10Value)
				{
					represent_ring10Value = value;
					NotifyPropertyChanged("represent_ring10");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線10)
		private string represent_ring11Value = string.Empty;
		public string represent_ring11
		{
			get
			{
				return represent_ring11Value;
			}
			set
			{
				if (value != represent_ring11Value)
				{
					represent_ring11Value = value;
					NotifyPropertyChanged("represent_ring11");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線11)
		private string represent_ring12Value = string.Empty;
		public string represent_ring12
		{
			get
			{
				return represent_ring12Value;
			}
			set
			{
				if (value != represent_ring12Value)
				{
					represent_ring12Value = value;
					NotifyPropertyChanged("represent_ring12");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線12)
		private string represent_ring13Value = string.Empty;
		public string represent_ring13
		{
			get
			{
				return represent_ring13Value;
			}
			set
			{
				if (value != represent_ring13Value)
				{
					represent_ring13Value = value;
					NotifyPropertyChanged("represent_ring13");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線13)
		private string represent_ring14Value = string.Empty;
		public string represent_ring14
		{
			get
			{
				return represent_ring14Value;
			}
			set
			{
				if (value != represent_ring14Value)
				{
					represent_ring14Value = value;
					NotifyPropertyChanged("represent_ring14");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線14)
		private string represent_ring15Value = string.Empty;
		public string represent_ring15
		{
			get
			{
				return represent_ring15Value;
			}
			set
			{
				if (value != represent_ring15Value)
				{
					represent_ring15Value = value;
					NotifyPropertyChanged("represent_ring15");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線15)
		private string represent_ring16Value = string.Empty;
		public string represent_ring16
		{
			get
			{
				return represent_ring16Value;
			}
			set
			{
				if (value != represent_ring16Value)
				{
					represent_ring16Value = value;
					NotifyPropertyChanged("represent_ring16");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線16)
		private string represent_ring17Value = string.Empty;
		public string represent_ring17
		{
			get
			{
				return represent_ring17Value;
			}
			set
			{
				if (value != represent_ring17Value)
				{
					represent_ring17Value = value;
					NotifyPropertyChanged("represent_ring17");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線17)
		private string represent_ring18Value = string.Empty;
		public string represent_ring18
		{
			get
			{
				return represent_ring18Value;
			}
			set
			{
				if (value != represent_ring18Value)
				{
					represent_ring18Value = value;
					NotifyPropertyChanged("represent_ring18");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線18)
		private string represent_ring19Value = string.Empty;
		public string represent_ring19
		{
			get
			{
				return represent_ring19Value;
			}
			set
			{
				if (value != represent_ring19Value)
				{
					represent_ring19Value = value;
					NotifyPropertyChanged("represent_ring19");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線19)
		private string represent_ring20Value = string.Empty;
		public string represent_ring20
		{
			get
			{
				return represent_ring20Value;
			}
			set
			{
				if (value != represent_ring20Value)
				{
					represent_ring20Value = value;
					NotifyPropertyChanged("represent_ring20");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線20)
		private string represent_ring21Value = string.Empty;
		public string represent_ring21
		{
			get
			{
				return represent_ring21Value;
			}
			set
			{
				if (value != represent_ring21Value)
				{
					represent_ring21Value = value;
					NotifyPropertyChanged("represent_ring21");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線21)
		private string represent_ring22Value = string.Empty;
		public string represent_ring22
		{
			get
			{
				return represent_ring22Value;
			}
			set
			{
				if (value != represent_ring22Value)
				{
					represent_ring22Value = value;
					NotifyPropertyChanged("represent_ring22");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線22)
		private string represent_ring23Value = string.Empty;
		public string represent_ring23
		{
			get
			{
				return represent_ring23Value;
			}
			set
			{
				if (value != represent_ring23Value)
				{
					represent_ring23Value = value;
					NotifyPropertyChanged("represent_ring23");
				}
			}
		}
		//着信代替動作-ユーザ登録機能-(回線:外線23)
		private string represent_ring24Value = string.Empty;
		/// <summary>
		/// This is the last member of the represent_ring group, and DiffCheckRepresentRing ends
		/// with it; a further line setting would need its own comparison there as well as in the
		/// constructor, Update and Clone.
		/// </summary>
		public string represent_ring24
		{
			get
			{
				return represent_ring24Value;
			}
			set
			{
				if (value != represent_ring24Value)
				{
					represent_ring24Value = value;
					NotifyPropertyChanged("represent_ring24");
				}
			}
		}
		//着信代替動作-ドアホン機能(着信体表夜間)  
		private string doorphone_ring1Value = string.Empty;
		/// <summary>
		/// The two doorphone settings sit between the two per-line groups but belong to neither
		/// helper. IsUpdate compares them directly, so IsUpdateRepresentRing and
		/// IsUpdateVirtualRing never see a change to them.
		/// </summary>
		public string doorphone_ring1
		{
			get
			{
				return doorphone_ring1Value;
			}
			set
			{
				if (value != doorphone_ring1Value)
				{
					doorphone_ring1Value = value;
					NotifyPropertyChanged("doorphone_ring1");
				}
			}
		}
		//着信代替動作-ドアホン機能(着信体表昼間)
		private string doorphone_ring2Value = string.Empty;
		public string doorphone_ring2
		{
			get
			{
				return doorphone_ring2Value;
			}
			set
			{
				if (value != doorphone_ring2Value)
				{
					doorphone_ring2Value = value;
					NotifyPropertyChanged("doorphone_ring2");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:ローカル1)
		private string virtual_ring1Value = string.Empty;
		public string virtual_ring1
		{
			get
			{
				return virtual_ring1Value;
			}
			set
			{
				if (value != virtual_ring1Value)
				{
					virtual_ring1Value = value;
					NotifyPropertyChanged("virtual_ring1");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:ローカル2)
		private string virtual_ring2Value = string.Empty;
		public string virtual_ring2
		{
			get
			{
				return virtual_ring2Value;
			}
			set
			{
				if (value != virtual_ring2Value)
				{
					virtual_ring2Value = value;
					NotifyPropertyChanged("virtual_ring2");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線1)
		private string virtual_ring3Value = string.Empty;
		public string virtual_ring3
		{
			get
			{
				return virtual_ring3Value;
			}
			set
			{
				if (value != virtual_ring3Value)
				{
					virtual_ring3Value = value;
					NotifyPropertyChanged("virtual_ring3");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線2)
		private string virtual_ring4Value = string.Empty;
		public string virtual_ring4
		{
			get
			{
				return virtual_ring4Value;
			}
			set
			{
				if (value != virtual_ring4Value)
				{
					virtual_ring4Value = value;
					NotifyPropertyChanged("virtual_ring4");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線3)
		private string virtual_ring5Value = string.Empty;
		public string virtual_ring5
		{
			get
			{
				return virtual_ring5Value;
			}
			set
			{
				if (value != virtual_ring5Value)
				{
					virtual_ring5Value = value;
					NotifyPropertyChanged("virtual_ring5");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線4)
		private string virtual_ring6Value = string.Empty;
		public string virtual_ring6
		{
			get
			{
				return virtual_ring6Value;
			}
			set
			{
				if (value != virtual_ring6Value)
				{
					virtual_ring6Value = value;
					NotifyPropertyChanged("virtual_ring6");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線5)
		private string virtual_ring7Value = string.Empty;
		public string virtual_ring7
		{
			get
			{
				return virtual_ring7Value;
			}
			set
			{
				if (value != virtual_ring7Value)
				{
					virtual_ring7Value = value;
					NotifyPropertyChanged("virtual_ring7");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線6)
		private string virtual_ring8Value = string.Empty;
		public string virtual_ring8
		{
			get
			{
				return virtual_ring8Value;
			}
			set
			{
				if (value != virtual_ring8Value)
				{
					virtual_ring8Value = value;
					NotifyPropertyChanged("virtual_ring8");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線7)
		private string virtual_ring9Value = string.Empty;
		public string virtual_ring9
		{
			get
			{
				return virtual_ring9Value;
			}
			set
			{
				if (value != virtual_ring9Value)
				{
					virtual_ring9Value = value;
					NotifyPropertyChanged("virtual_ring9");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線8)
		private string virtual_ring10Value = string.Empty;
		public string virtual_ring10
		{
			get
			{
				return virtual_ring10Value;
			}
			set
			{
				if (value != virtual_ring10Value)
				{
					virtual_ring10Value = value;
					NotifyPropertyChanged("virtual_ring10");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線9)
		private string virtual_ring11Value = string.Empty;
		public string virtual_ring11
		{
			get
			{
				return virtual_ring11Value;
			}
			set
			{
				if (value != virtual_ring11Value)
				{
					virtual_ring11Value = value;
					NotifyPropertyChanged("virtual_ring11");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線10)
		private string virtual_ring12Value = string.Empty;
		public string virtual_ring12
		{
			get
			{
				return virtual_ring12Value;
			}
			set
			{
				if (value != virtual_ring12Value)
				{
					virtual_ring12Value = value;
					NotifyPropertyChanged("virtual_ring12");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線11)
		private string virtual_ring13Value = string.Empty;
		public string virtual_ring13
		{
			get
			{
				return virtual_ring13Value;
			}
			set
			{
				if (value != virtual_ring13Value)
				{
					virtual_ring13Value = value;
					NotifyPropertyChanged("virtual_ring13");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線12)  
		private string virtual_ring14Value = string.Empty;
		public string virtual_ring14
		{
			get
			{
				return virtual_ring14Value;
			}
			set
			{
				if (value != virtual_ring14Value)
				{
					virtual_ring14Value = value;
					NotifyPropertyChanged("virtual_ring14");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線13)
		private string virtual_ring15Value = string.Empty;
		public string virtual_ring15
		{
			get
			{
				return virtual_ring15Value;
			}
			set
			{
				if (value != virtual_ring15Value)
				{
					virtual_ring15Value = value;
					NotifyPropertyChanged("virtual_ring15");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線14)
		private string virtual_ring16Value = string.Empty;
		public string virtual_ring16
		{
			get
			{
				return virtual_ring16Value;
			}
			set
			{
				if (value != virtual_ring16Value)
				{
					virtual_ring16Value = value;
					NotifyPropertyChanged("virtual_ring16");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線15)
		private string virtual_ring17Value = string.Empty;
		public string virtual_ring17
		{
			get
			{
				return virtual_ring17Value;
			}
			set
			{
				if (value != virtual_ring17Value)
				{
					virtual_ring17Value = value;
					NotifyPropertyChanged("virtual_ring17");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線16)
		private string virtual_ring18Value = string.Empty;
		public string virtual_ring18
		{
			get
			{
				return virtual_ring18Value;
			}
			set
			{
				if (value != virtual_ring18Value)
				{
					virtual_ring18Value = value;
					NotifyPropertyChanged("virtual_ring18");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線17)
		private string virtual_ring19Value = string.Empty;
		public string virtual_ring19
		{
			get
			{
				return virtual_ring19Value;
			}
			set
			{
				if (value != virtual_ring19Value)
				{
					virtual_ring19Value = value;
					NotifyPropertyChanged("virtual_ring19");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線18)
		private string virtual_ring20Value = string.Empty;
		public string virtual_ring20
		{
			get
			{
				return virtual_ring20Value;
			}
			set
			{
				if (value != virtual_ring20Value)
				{
					virtual_ring20Value = value;
					NotifyPropertyChanged("virtual_ring20");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線19)
		private string virtual_ring21Value = string.Empty;
		public string virtual_ring21
		{
			get
			{
				return virtual_ring21Value;
			}
			set
			{
				if (value != virtual_ring21Value)
				{
					virtual_ring21Value = value;
					NotifyPropertyChanged("virtual_ring21");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線20)
		private string virtual_ring22Value = string.Empty;
		public string virtual_ring22
		{
			get
			{
				return virtual_ring22Value;
			}
			set
			{
				if (value != virtual_ring22Value)
				{
					virtual_ring22Value = value;
					NotifyPropertyChanged("virtual_ring22");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線21)
		private string virtual_ring23Value = string.Empty;
		public string virtual_ring23
		{
			get
			{
				return virtual_ring23Value;
			}
			set
			{
				if (value != virtual_ring23Value)
				{
					virtual_ring23Value = value;
					NotifyPropertyChanged("virtual_ring23");
				}
			}
		}
		//着信代替動作-内線着信機能(回線:外線22)
		private string virtual_ring24Value = string.Empty;
		/// <summary>
		/// This is the last member of the virtual_ring group, and DiffCheckVirtualRing ends with
		/// it.
		/// </summary>
		public string virtual_ring24
		{
			get
			{
				return virtual_ring24Value;
			}
			set
			{
				if (value != virtual_ring24Value)
				{
					virtual_ring24Value = value;
					NotifyPropertyChanged("virtual_ring24");
				}
			}
		}
		//オートコール機能
		private string autocallValue = string.Empty;
		/// <summary>
		/// restime, autodisc and dialtime are stored independently of autocall and keep whatever
		/// text they hold when autocall changes.
		/// </summary>
		public string autocall
		{
			get
			{
				return autocallValue;
			}
			set
			{
				if (value != autocallValue)
				{
					autocallValue = value;
					NotifyPropertyChanged("autocall");
				}
			}
		}
		//オートコール設定 (リンガー鳴動時間)
		private string restimeValue = string.Empty;
		public string restime
		{
			get
			{
				return restimeValue;
			}
			set
			{
				if (value != restimeValue)
				{
					restimeValue = value;
					NotifyPropertyChanged("restime");
				}
			}
		}
		//オートコール設定 (自動切断機能)
		private string autodiscValue = string.Empty;
		public string autodisc
		{
			get
			{
				return autodiscValue;
			}
			set
			{
				if (value != autodiscValue)
				{
					autodiscValue = value;
					NotifyPropertyChanged("autodisc");
				}
			}
		}
		//オートコール設定 (自動ダイヤル機能)
		private string dialtimeValue = string.Empty;
		public string dialtime
		{
			get
			{
				return dialtimeValue;
			}
			set
			{
				if (value != dialtimeValue)
				{
					dialtimeValue = value;
					NotifyPropertyChanged("dialtime");
				}
			}
		}
		//ディレクトリ検索機能
		private string directory_searchValue = string.Empty;
		public string directory_search
		{
			get
			{
				return directory_searchValue;
			}
			set
			{
				if (value != directory_searchValue)
				{
					directory_searchValue = value;
					NotifyPropertyChanged("directory_search");
				}
			}
		}
		//イメージ画像表示位置(ユーザが着信を受けている間、保留中の相手話中の間の表示)
		private string image_display_st1Value = string.Empty;
		/// <summary>
		/// This is the last setting, and IsUpdate compares it last; like every other property, it
		/// is empty after construction.
		/// </summary>
		public string image_display_st1
		{
			get
			{
				return image_display_st1Value;
			}
			set
			{
				if (value != image_display_st1Value)
				{
					image_display_st1Value = value;
					NotifyPropertyChanged("image_display_st1");
				}
			}
		}


		/// <summary>
		/// Runs the PhoneBase constructor first, then assigns an empty string to the inherited
		/// identifiers and every setting. For the properties of this class, each field already
		/// holds string.Empty, so these setters see equal text, store nothing and raise no
		/// notification. The calls still spell out each setting's starting value in one place.
		/// </summary>
		public UserModeInformation()
			: base()
		{
			// data_index, item_no, status and extension are inherited. status receives a value
			// only here because neither Update nor Clone copies it, so a clone always starts with
			// status empty. mac_adr is not assigned in this constructor.
			data_index = "";
			item_no = "";
			status = "";

			// extension is reset here, while mac_adr keeps whatever PhoneBase gives it. Update
			// later copies the two together, and only when the call is not a paste.
			extension = "";
			//ワンキー表示
			dtdisp = "";
			//終了キー表示
			dendisp = "";
			//内線キー表示
			extension_disp = "";
			//液晶表示コントラスト
			contrast = "";
			//バックライト
			backlight = "";
			//表示優先順位
			priority_disp = "";
			//キートーン
			keytone = "";
			//操作確認音
			sndht = "";
			//カメラ転送機能
			cap_select = "";
			//カメラの設置場所(カメラ転送機能利用時）
			coi_cap = "";
			//ワンタッチダイヤル数
			onetouch = "";
			//不在着信対象時間(昼)
			numnotice_on = "";
			//不在着信対象時間(夜)
			numnotice_off = "";
			//カメラのチャンネルID
			camera_id = "";
			//カメラのIPアドレス
			camera_ip = "";
			//応答待ち時の非通知通話
			ofhk_auto = "";
			//非通知通話機能
			anonymous_call = "";
			//クリコール機能
			click_call = "";
			//着信動作(遅延着信 呼び出し秒数)
			incoming_resttime = "";
			//着信動作(遅延着信 応答待ち秒数)
			incoming_autodisc = "";
			//外出時の呼び出し制限
			internal_ring = "";
			//外出先電話機の呼び出し制限
			outside_ring = "";
			//着信代替動作-ユーザ登録機能-(回線:ローカル)  
			represent_ring1 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線1)
			represent_ring2 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線2)
			represent_ring3 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線3)
			represent_ring4 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線4)
			represent_ring5 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線5)
			represent_ring6 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線6)
			represent_ring7 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線7)
			represent_ring8 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線8)
			represent_ring9 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線9)
			represent_ring10 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線10)
			represent_ring11 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線11)
			represent_ring12 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線12)
			represent_ring13 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線13)
			represent_ring14 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線14)
			represent_ring15 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線15)
			represent_ring16 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線16)
			represent_ring17 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線17)
			represent_ring18 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線18)
			represent_ring19 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線19)
			represent_ring20 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線20)
			represent_ring21 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線21)
			represent_ring22 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線22)
			represent_ring23 = "";
			//着信代替動作-ユーザ登録機能-(回線:外線23)
			represent_ring24 = "";
			//着信代替動作-ドアホン機能(着信体表夜間)  
			doorphone_ring1 = "";
			//着信代替動作-ドアホン機能(着信体表昼間)
			doorphone_ring2 = "";
			//着信代替動作-内線着信機能(回線:ローカル1)
			virtual_ring1 = "";
			//着信代替動作-内線着信機能(回線:ローカル2)
			virtual_ring2 = "";
			//着信代替動作-内線着信機能(回線:外線1)
			virtual_ring3 = "";
			//着信代替動作-内線着信機能(回線:外線2)
			virtual_ring4 = "";
			//着信代替動作-内線着信機能(回線:外線3)
			virtual_ring5 = "";
			//着信代替動作-内線着信機能(回線:外線4)
			virtual_ring6 = "";
			//着信代替動作-内線着信機能(回線:外線5)
			virtual_ring7 = "";
			//着信代替動作-内線着信機能(回線:外線6)
			virtual_ring8 = "";
			//着信代替動作-内線着信機能(回線:外線7)
			virtual_ring9 = "";
			//着信代替動作-内線着信機能(回線:外線8)
			virtual_ring10 = "";
			//着信代替動作-内線着信機能(回線:外線9)
			virtual_ring11 = "";
			//着信代替動作-内線着信機能(回線:外線10)
			virtual_ring12 = "";
			//着信代替動作-内線着信機能(回線:外線11)
			virtual_ring13 = "";
			//着信代替動作-内線着信機能(回線:外線12)  
			virtual_ring14 = "";
			//着信代替動作-内線着信機能(回線:外線13)
			virtual_ring15 = "";
			//着信代替動作-内線着信機能(回線:外線14)
			virtual_ring16 = "";
			//着信代替動作-内線着信機能(回線:外線15)
			virtual_ring17 = "";
			//着信代替動作-内線着信機能(回線:外線16)
			virtual_ring18 = "";
			//着信代替動作-内線着信機能(回線:外線17)
			virtual_ring19 = "";
			//着信代替動作-内線着信機能(回線:外線18)
			virtual_ring20 = "";
			//着信代替動作-内線着信機能(回線:外線19)
			virtual_ring21 = "";
			//着信代替動作-内線着信機能(回線:外線20)
			virtual_ring22 = "";
			//着信代替動作-内線着信機能(回線:外線21)
			virtual_ring23 = "";
			//着信代替動作-内線着信機能(回線:外線22)
			virtual_ring24 = "";
			//オートコール機能
			autocall = "";
			//オートコール設定 (リンガー鳴動時間)
			restime = "";
			//オートコール設定 (自動切断機能)
			autodisc = "";
			//オートコール設定 (自動ダイヤル機能)
			dialtime = "";
			//ディレクトリ検索機能
			directory_search = "";
			//イメージ画像表示位置(ユーザが着信を受けている間、保留中の相手話中の間の表示)
			image_display_st1 = "";
		}
		/// <summary>
		/// Copies every setting from obj into this instance through the property setters, so only
		/// properties whose text actually changes raise notifications. With isCopyAndPaste false it
		/// also takes over mac_adr and extension, making this instance match obj in identity as
		/// well as settings. With true those two keep their current values. data_index, item_no and
		/// status are never copied.
		/// </summary>
		public override void Update(object obj, bool isCopyAndPaste = false)
		{
			// A null obj leaves every property as it was and does not set IsChangedValue.
			if (obj != null)
			{
				// Only InvalidCastException is caught. An exception of another type raised by a
				// setter or a change handler would leave the properties copied so far in place and
				// pass to the caller.
				try
				{
					// The cast throws, and the catch below takes it, when obj is not a UserModeInformation.
					UserModeInformation t = (UserModeInformation)obj;

					// Pasting settings from phone A onto phone B takes this branch's else path: B
					// keeps its own mac_adr and extension while its 78 settings take A's values. A
					// plain update (false) also overwrites both identifiers.
					if (!isCopyAndPaste)
					{
						mac_adr = t.mac_adr;
						extension = t.extension;
					}

					//ワンキー表示
					dtdisp = t.dtdisp;
					//終了キー表示
					dendisp = t.dendisp;
					//内線キー表示
					extension_disp = t.extension_disp;
					//液晶表示コントラスト
					contrast = t.contrast;
					//バックライト
					backlight = t.backlight;
					//表示優先順位
					priority_disp = t.priority_disp;
					//キートーン
					keytone = t.keytone;
					//操作確認音
					sndht = t.sndht;
					//カメラ転送機能
					cap_select = t.cap_select;
					//カメラの設置場所(カメラ転送機能利用時）
					coi_cap = t.coi_cap;
					//ワンタッチダイヤル数
					onetouch = t.onetouch;
					//不在着信対象時間(昼)
					numnotice_on = t.numnotice_on;
					//不在着信対象時間(夜)
					numnotice_off = t.numnotice_off;
					//カメラのチャンネルID
					camera_id = t.camera_id;
					//カメラのIPアドレス
					camera_ip = t.camera_ip;
					//応答待ち時の非通知通話
					ofhk_auto = t.ofhk_auto;
					//非通知通話機能
					anonymous_call = t.anonymous_call;
					//クリコール機能
					click_call = t.click_call;
					//着信動作(遅延着信 呼び出し秒数)
					incoming_resttime = t.incoming_resttime;
					//着信動作(遅延着信 応答待ち秒数)
					incoming_autodisc = t.incoming_autodisc;
					//外出時の呼び出し制限
					internal_ring = t.internal_ring;
					//外出先電話機の呼び出し制限
					outside_ring = t.outside_ring;
					//着信代替動作-ユーザ登録機能-(回線:ローカル)  
					represent_ring1 = t.represent_ring1;
					//着信代替動作-ユーザ登録機能-(回線:外線1)
					represent_ring2 = t.represent_ring2;
					//着信代替動作-ユーザ登録機能-(回線:外線2)
					represent_ring3 = t.represent_ring3;
					//着信代替動作-ユーザ登録機能-(回線:外線3)
					represent_ring4 = t.represent_ring4;
					//着信代替動作-ユーザ登録機能-(回線:外線4)
					represent_ring5 = t.represent_ring5;
					//着信代替動作-ユーザ登録機能-(回線:外線5)
					represent_ring6 = t.represent_ring6;
					//着信代替動作-ユーザ登録機能-(回線:外線6)
					represent_ring7 = t.represent_ring7;
					//着信代替動作-ユーザ登録機能-(回線:外線7)
					represent_ring8 = t.represent_ring8;
					//着信代替動作-ユーザ登録機能-(回線:外線8)
					represent_ring9 = t.represent_ring9;
					//着信代替動作-ユーザ登録機能-(回線:外線9)
					represent_ring10 = t.represent_ring10;
					//着信代替動作-ユーザ登録機能-(回線:外線10)
					represent_ring11 = t.represent_ring11;
					//着信代替動作-ユーザ登録機能-(回線:外線11)
					represent_ring12 = t.represent_ring12;
					//着信代替動作-ユーザ登録機能-(回線:外線12)
					represent_ring13 = t.represent_ring13;
					//着信代替動作-ユーザ登録機能-(回線:外線13)
					represent_ring14 = t.represent_ring14;
					//着信代替動作-ユーザ登録機能-(回線:外線14)
					represent_ring15 = t.represent_ring15;
					//着信代替動作-ユーザ登録機能-(回線:外線15)
					represent_ring16 = t.represent_ring16;
					//着信代替動作-ユーザ登録機能-(回線:外線16)
					represent_ring17 = t.represent_ring17;
					//着信代替動作-ユーザ登録機能-(回線:外線17)
					represent_ring18 = t.represent_ring18;
					//着信代替動作-ユーザ登録機能-(回線:外線18)
					represent_ring19 = t.represent_ring19;
					//着信代替動作-ユーザ登録機能-(回線:外線19)
					represent_ring20 = t.represent_ring20;
					//着信代替動作-ユーザ登録機能-(回線:外線20)
					represent_ring21 = t.represent_ring21;
					//着信代替動作-ユーザ登録機能-(回線:外線21)
					represent_ring22 = t.represent_ring22;
					//着信代替動作-ユーザ登録機能-(回線:外線22)
					represent_ring23 = t.represent_ring23;
					//着信代替動作-ユーザ登録機能-(回線:外線23)
					represent_ring24 = t.represent_ring24;
					//着信代替動作-ドアホン機能(着信体表夜間)  
					doorphone_ring1 = t.doorphone_ring1;
					//着信代替動作-ドアホン機能(着信体表昼間)
					doorphone_ring2 = t.doorphone_ring2;
					//着信代替動作-内線着信機能(回線:ローカル1)
					virtual_ring1 = t.virtual_ring1;
					//着信代替動作-内線着信機能(回線:ローカル2)
					virtual_ring2 = t.virtual_ring2;
					//着信代替動作-内線着信機能(回線:外線1)
					virtual_ring3 = t.virtual_ring3;
					//着信代替動作-内線着信機能(回線:外線2)
					virtual_ring4 = t.virtual_ring4;
					//着信代替動作-内線着信機能(回線:外線3)
					virtual_ring5 = t.virtual_ring5;
					//着信代替動作-内線着信機能(回線:外線4)
					virtual_ring6 = t.virtual_ring6;
					//着信代替動作-内線着信機能(回線:外線5)
					virtual_ring7 = t.virtual_ring7;
					//着信代替動作-内線着信機能(回線:外線6)
					virtual_ring8 = t.virtual_ring8;
					//着信代替動作-内線着信機能(回線:外線7)
					virtual_ring9 = t.virtual_ring9;
					//着信代替動作-内線着信機能(回線:外線8)
					virtual_ring10 = t.virtual_ring10;
					//着信代替動作-内線着信機能(回線:外線9)
					virtual_ring11 = t.virtual_ring11;
					//着信代替動作-内線着信機能(回線:外線10)
					virtual_ring12 = t.virtual_ring12;
					//着信代替動作-内線着信機能(回線:外線11)
					virtual_ring13 = t.virtual_ring13;
					//着信代替動作-内線着信機能(回線:外線12)  
					virtual_ring14 = t.virtual_ring14;
					//着信代替動作-内線着信機能(回線:外線13)
					virtual_ring15 = t.virtual_ring15;
					//着信代替動作-内線着信機能(回線:外線14)
					virtual_ring16 = t.virtual_ring16;
					//着信代替動作-内線着信機能(回線:外線15)
					virtual_ring17 = t.virtual_ring17;
					//着信代替動作-内線着信機能(回線:外線16)
					virtual_ring18 = t.virtual_ring18;
					//着信代替動作-内線着信機能(回線:外線17)
					virtual_ring19 = t.virtual_ring19;
					//着信代替動作-内線着信機能(回線:外線18)
					virtual_ring20 = t.virtual_ring20;
					//着信代替動作-内線着信機能(回線:外線19)
					virtual_ring21 = t.virtual_ring21;
					//着信代替動作-内線着信機能(回線:外線20)
					virtual_ring22 = t.virtual_ring22;
					//着信代替動作-内線着信機能(回線:外線21)
					virtual_ring23 = t.virtual_ring23;
					//着信代替動作-内線着信機能(回線:外線22)
					virtual_ring24 = t.virtual_ring24;
					//オートコール機能
					autocall = t.autocall;
					//オートコール設定 (リンガー鳴動時間)
					restime = t.restime;
					//オートコール設定 (自動切断機能)
					autodisc = t.autodisc;
					//オートコール設定 (自動ダイヤル機能)
					dialtime = t.dialtime;
					//ディレクトリ検索機能
					directory_search = t.directory_search;
					//イメージ画像表示位置(ユーザが着信を受けている間、保留中の相手話中の間の表示)
					image_display_st1 = t.image_display_st1;

					// IsChangedValue is set after the copy whether or not any value differed, so
					// Update with an identical source still marks the instance as changed.
					// IsUpdate is the method that actually compares values.
					this.IsChangedValue = true;
				}
				catch (InvalidCastException e)
				{
					// The cast is the first statement in the try block, so a wrong type is caught
					// before any property is written. Nothing is partially copied, IsChangedValue
					// stays as it was, and only the exception text goes to the console.
					Console.WriteLine(e.ToString());
				}
			}
		}

		/// <summary>
		/// Builds a new instance: the constructor sets everything to empty, then the object
		/// initializer assigns data_index, item_no, mac_adr, extension and all 78 settings from
		/// this instance. Strings are immutable, so sharing the same references leaves the two
		/// objects independent: setting a property on the clone replaces its reference without
		/// affecting this one. status is not carried over and stays empty. The return type is
		/// object, so callers cast the result back.
		/// </summary>
		public override object Clone()
		{
			// Initializer assignments go through the setters after the constructor has emptied
			// every field, so each non-empty source value differs from "" and raises a
			// notification on the new object before Clone returns it.
			return new UserModeInformation()
			{
				data_index = this.data_index,
				item_no = this.item_no,
				mac_adr = this.mac_adr,
				extension = this.extension,
				//ワンキー表示
				dtdisp = this.dtdisp,
				//終了キー表示
				dendisp = this.dendisp,
				//内線キー表示
				extension_disp = this.extension_disp,
				//液晶表示コントラスト
				contrast = this.contrast,
				//バックライト
				backlight = this.backlight,
				//表示優先順位
				priority_disp = this.priority_disp,
				//キートーン
				keytone = this.keytone,
				//操作確認音
				sndht = this.sndht,
				//カメラ転送機能
				cap_select = this.cap_select,
				//カメラの設置場所(カメラ転送機能利用時）
				coi_cap = this.coi_cap,
				//ワンタッチダイヤル数
				onetouch = this.onetouch,
				//不在着信対象時間(昼)
				numnotice_on = this.numnotice_on,
				//不在着信対象時間(夜)
				numnotice_off = this.numnotice_off,
				//カメラのチャンネルID
				camera_id = this.camera_id,
				//カメラのIPアドレス
				camera_ip = this.camera_ip,
				//応答待ち時の非通知通話
				ofhk_auto = this.ofhk_auto,
				//非通知通話機能
				anonymous_call = this.anonymous_call,
				//クリコール機能
				click_call = this.click_call,
				//着信動作(遅延着信 呼び出し秒数)
				incoming_resttime = this.incoming_resttime,
				//着信動作(遅延着信 応答待ち秒数)
				incoming_autodisc = this.incoming_autodisc,
				//外出時の呼び出し制限
				internal_ring = this.internal_ring,
				//外出先電話機の呼び出し制限
				outside_ring = this.outside_ring,
				//着信代替動作-ユーザ登録機能-(回線:ローカル)  
				represent_ring1 = this.represent_ring1,
				//着信代替動作-ユーザ登録機能-(回線:外線1)
				represent_ring2 = this.represent_ring2,
				//着信代替動作-ユーザ登録機能-(回線:外線2)
				represent_ring3 = this.represent_ring3,
				//着信代替動作-ユーザ登録機能-(回線:外線3)
				represent_ring4 = this.represent_ring4,
				//着信代替動作-ユーザ登録機能-(回線:外線4)
				represent_ring5 = this.represent_ring5,
				//着信代替動作-ユーザ登録機能-(回線:外線5)
				represent_ring6 = this.represent_ring6,
				//着信代替動作-ユーザ登録機能-(回線:外線6)
				represent_ring7 = this.represent_ring7,
				//着信代替動作-ユーザ登録機能-(回線:外線7)
				represent_ring8 = this.represent_ring8,
				//着信代替動作-ユーザ登録機能-(回線:外線8)
				represent_ring9 = this.represent_ring9,
				//着信代替動作-ユーザ登録機能-(回線:外線9)
				represent_ring10 = this.represent_ring10,
				//着信代替動作-ユーザ登録機能-(回線:外線10)
				represent_ring11 = this.represent_ring11,
				//着信代替動作-ユーザ登録機能-(回線:外線11)
				represent_ring12 = this.represent_ring12,
				//着信代替動作-ユーザ登録機能-(回線:外線12)
				represent_ring13 = this.represent_ring13,
				//着信代替動作-ユーザ登録機能-(回線:外線13)
				represent_ring14 = this.represent_ring14,
				//着信代替動作-ユーザ登録機能-(回線:外線14)
				represent_ring15 = this.represent_ring15,
				//着信代替動作-ユーザ登録機能-(回線:外線15)
				represent_ring16 = this.represent_ring16,
				//着信代替動作-ユーザ登録機能-(回線:外線16)
				represent_ring17 = this.represent_ring17,
				//着信代替動作-ユーザ登録機能-(回線:外線17)
				represent_ring18 = this.represent_ring18,
				//着信代替動作-ユーザ登録機能-(回線:外線18)
				represent_ring19 = this.represent_ring19,
				//着信代替動作-ユーザ登録機能-(回線:外線19)
				represent_ring20 = this.represent_ring20,
				//着信代替動作-ユーザ登録機能-(回線:外線20)
				represent_ring21 = this.represent_ring21,
				//着信代替動作-ユーザ登録機能-(回線:外線21)
				represent_ring22 = this.represent_ring22,
				//着信代替動作-ユーザ登録機能-(回線:外線22)
				represent_ring23 = this.represent_ring23,
				//着信代替動作-ユーザ登録機能-(回線:外線23)
				represent_ring24 = this.represent_ring24,
				//着信代替動作-ドアホン機能(着信体表夜間)  
				doorphone_ring1 = this.doorphone_ring1,
				//着信代替動作-ドアホン機能(着信体表昼間)
				doorphone_ring2 = this.doorphone_ring2,
				//着信代替動作-内線着信機能(回線:ローカル1)
				virtual_ring1 = this.virtual_ring1,
				//着信代替動作-内線着信機能(回線:ローカル2)
				virtual_ring2 = this.virtual_ring2,
				//着信代替動作-内線着信機能(回線:外線1)
				virtual_ring3 = this.virtual_ring3,
				//着信代替動作-内線着信機能(回線:外線2)
				virtual_ring4 = this.virtual_ring4,
				//着信代替動作-内線着信機能(回線:外線3)
				virtual_ring5 = this.virtual_ring5,
				//着信代替動作-内線着信機能(回線:外線4)
				virtual_ring6 = this.virtual_ring6,
				//着信代替動作-内線着信機能(回線:外線5)
				virtual_ring7 = this.virtual_ring7,
				//着信代替動作-内線着信機能(回線:外線6)
				virtual_ring8 = this.virtual_ring8,
				//着信代替動作-内線着信機能(回線:外線7)
				virtual_ring9 = this.virtual_ring9,
				//着信代替動作-内線着信機能(回線:外線8)
				virtual_ring10 = this.virtual_ring10,
				//着信代替動作-内線着信機能(回線:外線9)
				virtual_ring11 = this.virtual_ring11,
				//着信代替動作-内線着信機能(回線:外線10)
				virtual_ring12 = this.virtual_ring12,
				//着信代替動作-内線着信機能(回線:外線11)
				virtual_ring13 = this.virtual_ring13,
				//着信代替動作-内線着信機能(回線:外線12)  
				virtual_ring14 = this.virtual_ring14,
				//着信代替動作-内線着信機能(回線:外線13)
				virtual_ring15 = this.virtual_ring15,
				//着信代替動作-内線着信機能(回線:外線14)
				virtual_ring16 = this.virtual_ring16,
				//着信代替動作-内線着信機能(回線:外線15)
				virtual_ring17 = this.virtual_ring17,
				//着信代替動作-内線着信機能(回線:外線16)
				virtual_ring18 = this.virtual_ring18,
				//着信代替動作-内線着信機能(回線:外線17)
				virtual_ring19 = this.virtual_ring19,
				//着信代替動作-内線着信機能(回線:外線18)
				virtual_ring20 = this.virtual_ring20,
				//着信代替動作-内線着信機能(回線:外線19)
				virtual_ring21 = this.virtual_ring21,
				//着信代替動作-内線着信機能(回線:外線20)
				virtual_ring22 = this.virtual_ring22,
				//着信代替動作-内線着信機能(回線:外線21)
				virtual_ring23 = this.virtual_ring23,
				//着信代替動作-内線着信機能(回線:外線22)
				virtual_ring24 = this.virtual_ring24,
				//オートコール機能
				autocall = this.autocall,
				//オートコール設定 (リンガー鳴動時間)
				restime = this.restime,
				//オートコール設定 (自動切断機能)
				autodisc = this.autodisc,
				//オートコール設定 (自動ダイヤル機能)
				dialtime = this.dialtime,
				//ディレクトリ検索機能
				directory_search = this.directory_search,
				//イメージ画像表示位置(ユーザが着信を受けている間、保留中の相手話中の間の表示)
				image_display_st1 = this.image_display_st1
			};
		}

		//インスタンスプロパティーの差分チェックsub【着信代替動作-ユーザ登録機能】
		private int DiffCheckRepresentRing(UserModeInformation org)
		{
			// Accumulates with bitwise OR, which never clears a bit, so num ends at zero only if
			// IsDifference returned zero for all 24 pairs; any single nonzero result keeps it
			// nonzero. Every pair is compared, with no early exit once a difference appears.
			// Arguments go this instance first and org second, the same order IsUpdate uses.
			int num = 0;
			//着信代替動作-ユーザ登録機能-(回線:ローカル)  
			num |= IsDifference(represent_ring1, org.represent_ring1);
			//着信代替動作-ユーザ登録機能-(回線:外線1)
			num |= IsDifference(represent_ring2, org.represent_ring2);
			//着信代替動作-ユーザ登録機能-(回線:外線2)
			num |= IsDifference(represent_ring3, org.represent_ring3);
			//着信代替動作-ユーザ登録機能-(回線:外線3)
			num |= IsDifference(represent_ring4, org.represent_ring4);
			//着信代替動作-ユーザ登録機能-(回線:外線4)
			num |= IsDifference(represent_ring5, org.represent_ring5);
			//着信代替動作-ユーザ登録機能-(回線:外線5)
			num |= IsDifference(represent_ring6, org.represent_ring6);
			//着信代替動作-ユーザ登録機能-(回線:外線6)
			num |= IsDifference(represent_ring7, org.represent_ring7);
			//着信代替動作-ユーザ登録機能-(回線:外線7)
			num |= IsDifference(represent_ring8, org.represent_ring8);
			//着信代替動作-ユーザ登録機能-(回線:外線8)
			num |= IsDifference(represent_ring9, org.represent_ring9);
			//着信代替動作-ユーザ登録機能-(回線:外線9)
			num |= IsDifference(represent_ring10, org.represent_ring10);
			//着信代替動作-ユーザ登録機能-(回線:外線10)
			num |= IsDifference(represent_ring11, org.represent_ring11);
			//着信代替動作-ユーザ登録機能-(回線:外線11)
			num |= IsDifference(represent_ring12, org.represent_ring12);
			//着信代替動作-ユーザ登録機能-(回線:外線12)
			num |= IsDifference(represent_ring13, org.represent_ring13);
			//着信代替動作-ユーザ登録機能-(回線:外線13)
			num |= IsDifference(represent_ring14, org.represent_ring14);
			//着信代替動作-ユーザ登録機能-(回線:外線14)
			num |= IsDifference(represent_ring15, org.represent_ring15);
			//着信代替動作-ユーザ登録機能-(回線:外線15)
			num |= IsDifference(represent_ring16, org.represent_ring16);
			//着信代替動作-ユーザ登録機能-(回線:外線16)
			num |= IsDifference(represent_ring17, org.represent_ring17);
			//着信代替動作-ユーザ登録機能-(回線:外線17)
			num |= IsDifference(represent_ring18, org.represent_ring18);
			//着信代替動作-ユーザ登録機能-(回線:外線18)
			num |= IsDifference(represent_ring19, org.represent_ring19);
			//着信代替動作-ユーザ登録機能-(回線:外線19)
			num |= IsDifference(represent_ring20, org.represent_ring20);
			//着信代替動作-ユーザ登録機能-(回線:外線20)
			num |= IsDifference(represent_ring21, org.represent_ring21);
			//着信代替動作-ユーザ登録機能-(回線:外線21)
			num |= IsDifference(represent_ring22, org.represent_ring22);
			//着信代替動作-ユーザ登録機能-(回線:外線22)
			num |= IsDifference(represent_ring23, org.represent_ring23);
			//着信代替動作-ユーザ登録機能-(回線:外線23)
			num |= IsDifference(represent_ring24, org.represent_ring24);
			// Returns the combined bits rather than a bool, so IsUpdate can OR them into its own
			// total while IsUpdateRepresentRing only tests the result against zero.
			return num;
		}

		//インスタンスプロパティーの差分チェックsub【着信代替動作-内線着信機能】
		private int DiffCheckVirtualRing(UserModeInformation org)
		{
			// Follows the same OR pattern as DiffCheckRepresentRing, over virtual_ring1 to
			// virtual_ring24. The two doorphone settings are not part of this group.
			int num = 0;
			//着信代替動作-内線着信機能(回線:ローカル1)
			num |= IsDifference(virtual_ring1, org.virtual_ring1);
			//着信代替動作-内線着信機能(回線:ローカル2)
			num |= IsDifference(virtual_ring2, org.virtual_ring2);
			//着信代替動作-内線着信機能(回線:外線1)
			num |= IsDifference(virtual_ring3, org.virtual_ring3);
			//着信代替動作-内線着信機能(回線:外線2)
			num |= IsDifference(virtual_ring4, org.virtual_ring4);
			//着信代替動作-内線着信機能(回線:外線3)
			num |= IsDifference(virtual_ring5, org.virtual_ring5);
			//着信代替動作-内線着信機能(回線:外線4)
			num |= IsDifference(virtual_ring6, org.virtual_ring6);
			//着信代替動作-内線着信機能(回線:外線5)
			num |= IsDifference(virtual_ring7, org.virtual_ring7);
			//着信代替動作-内線着信機能(回線:外線6)
			num |= IsDifference(virtual_ring8, org.virtual_ring8);
			//着信代替動作-内線着信機能(回線:外線7)
			num |= IsDifference(virtual_ring9, org.virtual_ring9);
			//着信代替動作-内線着信機能(回線:外線8)
			num |= IsDifference(virtual_ring10, org.virtual_ring10);
			//着信代替動作-内線着信機能(回線:外線9)
			num |= IsDifference(virtual_ring11, org.virtual_ring11);
			//着信代替動作-内線着信機能(回線:外線10)
			num |= IsDifference(virtual_ring12, org.virtual_ring12);
			//着信代替動作-内線着信機能(回線:外線11)
			num |= IsDifference(virtual_ring13, org.virtual_ring13);
			//着信代替動作-内線着信機能(回線:外線12)  
			num |= IsDifference(virtual_ring14, org.virtual_ring14);
			//着信代替動作-内線着信機能(回線:外線13)
			num |= IsDifference(virtual_ring15, org.virtual_ring15);
			//着信代替動作-内線着信機能(回線:外線14)
			num |= IsDifference(virtual_ring16, org.virtual_ring16);
			//着信代替動作-内線着信機能(回線:外線15)
			num |= IsDifference(virtual_ring17, org.virtual_ring17);
			//着信代替動作-内線着信機能(回線:外線16)
			num |= IsDifference(virtual_ring18, org.virtual_ring18);
			//着信代替動作-内線着信機能(回線:外線17)
			num |= IsDifference(virtual_ring19, org.virtual_ring19);
			//着信代替動作-内線着信機能(回線:外線18)
			num |= IsDifference(virtual_ring20, org.virtual_ring20);
			//着信代替動作-内線着信機能(回線:外線19)
			num |= IsDifference(virtual_ring21, org.virtual_ring21);
			//着信代替動作-内線着信機能(回線:外線20)
			num |= IsDifference(virtual_ring22, org.virtual_ring22);
			//着信代替動作-内線着信機能(回線:外線21)
			num |= IsDifference(virtual_ring23, org.virtual_ring23);
			//着信代替動作-内線着信機能(回線:外線22)
			num |= IsDifference(virtual_ring24, org.virtual_ring24);
			// Zero means every virtual_ring pair gave zero; IsUpdate and IsUpdateVirtualRing both
			// depend on that meaning.
			return num;
		}

		//インスタンスプロパティーの差分チェック
		public bool IsUpdate(UserModeInformation org)
		{
			// all starts at zero and collects, by OR, the results for all 78 settings: 22 single
			// comparisons, the represent_ring group, the two doorphone settings, the virtual_ring
			// group and the last 6 settings. mac_adr, extension, data_index, item_no and status
			// are not compared, so two phones with identical settings give false. A null org
			// throws NullReferenceException at the first member read.
			int all = 0;
			//ワンキー表示
			all |= IsDifference(dtdisp, org.dtdisp);
			//終了キー表示
			all |= IsDifference(dendisp, org.dendisp);
			//内線キー表示
			all |= IsDifference(extension_disp, org.extension_disp);
			//液晶表示コントラスト
			all |= IsDifference(contrast, org.contrast);
			//バックライト
			all |= IsDifference(backlight, org.backlight);
			//表示優先順位
			all |= IsDifference(priority_disp, org.priority_disp);
			//キートーン
			all |= IsDifference(keytone, org.keytone);
			//操作確認音
			all |= IsDifference(sndht, org.sndht);
			//カメラ転送機能
			all |= IsDifference(cap_select, org.cap_select);
			//カメラの設置場所(カメラ転送機能利用時）
			all |= IsDifference(coi_cap, org.coi_cap);
			//ワンタッチダイヤル数
			all |= IsDifference(onetouch, org.onetouch);
			//不在着信対象時間(昼)
			all |= IsDifference(numnotice_on, org.numnotice_on);
			//不在着信対象時間(夜)
			all |= IsDifference(numnotice_off, org.numnotice_off);
			//カメラのチャンネルID
			all |= IsDifference(camera_id, org.camera_id);
			//カメラのIPアドレス
			all |= IsDifference(camera_ip, org.camera_ip);
			//応答待ち時の非通知通話
			all |= IsDifference(ofhk_auto, org.ofhk_auto);
			//非通知通話機能
			all |= IsDifference(anonymous_call, org.anonymous_call);
			//クリコール機能
			all |= IsDifference(click_call, org.click_call);
			//着信動作(遅延着信 呼び出し秒数)
			all |= IsDifference(incoming_resttime, org.incoming_resttime);
			//着信動作(遅延着信 応答待ち秒数)
			all |= IsDifference(incoming_autodisc, org.incoming_autodisc);
			//外出時の呼び出し制限
			all |= IsDifference(internal_ring, org.internal_ring);
			//外出先電話機の呼び出し制限
			all |= IsDifference(outside_ring, org.outside_ring);
			//着信代替動作-ユーザ登録機能
			all |= DiffCheckRepresentRing(org);
			//着信代替動作-ドアホン機能(着信体表夜間)  
			all |= IsDifference(doorphone_ring1, org.doorphone_ring1);
			//着信代替動作-ドアホン機能(着信体表昼間)
			all |= IsDifference(doorphone_ring2, org.doorphone_ring2);
			//着信代替動作-内線着信機能
			all |= DiffCheckVirtualRing(org);
			//オートコール機能
			all |= IsDifference(autocall, org.autocall);
			//オートコール設定 (リンガー鳴動時間)
			all |= IsDifference(restime, org.restime);
			//オートコール設定 (自動切断機能)
			all |= IsDifference(autodisc, org.autodisc);
			//オートコール設定 (自動ダイヤル機能)
			all |= IsDifference(dialtime, org.dialtime);
			//ディレクトリ検索機能
			all |= IsDifference(directory_search, org.directory_search);
			//イメージ画像表示位置(ユーザが着信を受けている間、保留中の相手話中の間の表示)
			all |= IsDifference(image_display_st1, org.image_display_st1);
			// If only contrast differs and its IsDifference call returns nonzero, all becomes
			// nonzero at that step and stays so through every later OR, giving true. If every call
			// returns 0, all is 0 and the result is false.
			if (all == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Looks only at represent_ring1 to represent_ring24. A change to contrast alone gives
		/// false here while IsUpdate gives true, and a change to represent_ring3 alone makes both
		/// return true.
		/// </summary>
		public bool IsUpdateRepresentRing(UserModeInformation org)
		{
			if (DiffCheckRepresentRing(org) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Looks only at virtual_ring1 to virtual_ring24. A change to doorphone_ring1 alone gives
		/// false here because the doorphone settings belong to neither group, although IsUpdate
		/// reports it.
		/// </summary>
		public bool IsUpdateVirtualRing(UserModeInformation org)
		{
			if (DiffCheckVirtualRing(org) == 0)
			{
				return false;
			}
			return true;
		}
	}
}
