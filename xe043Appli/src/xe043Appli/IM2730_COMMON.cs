/*
 * Enums for the application's measurement functions, modes, frequencies, ranges, setting names and
 * sync categories, with implicit values counting up from zero unless an explicit value is given.
 */
namespace xe043Appli{
	/// <summary>
	/// The AC entries follow the same order as FREQ, offset by one for DC, e.g. AC_1KHz is 2 and
	/// FREQ_1KHz is 1.
	/// </summary>
	public enum FUNC {DC,AC_120Hz,AC_1KHz,AC_10KHz,AC_100KHz,AC_200KHz,AC_1MHz,AC_2MHz,AC_10MHz,DIODE_POS,DIODE_NEG,RES,CSRS,CPRP,LSRS,LPRP} ;
	public enum DISPTYPE {DC,AC,Diode} ;
	public enum MODE {DC,AC,DIODEPOS,DIODENEG} ;
	public enum FREQ {FREQ_120Hz,FREQ_1KHz,FREQ_10KHz,FREQ_100KHz,FREQ_200KHz,FREQ_1MHz,FREQ_2MHz,FREQ_10MHz} ;
	/// <summary>
	/// NUM comes after the sixteen item kinds, so its value 16 equals the number of items.
	/// </summary>
	public enum ITEMTYPE {Z,Y,PH,CS,CP,D,LS,LP,Q,RS,G,RP,X,B,V,I,NUM} ;
	public enum PARA {Para1,Para2,Para3,Para4} ;
	/// <summary>
	/// Numbering starts at 1, one above the RANGE_43 combo indexes, e.g. RANGE_100kΩ is 8 where
	/// RESRANGE100K is 7.
	/// </summary>
	public enum RANGE {RANGE_100mΩ=1,RANGE_1Ω,RANGE_10Ω,RANGE_100Ω,RANGE_1kΩ,RANGE_3kΩ,RANGE_10kΩ,RANGE_100kΩ,RANGE_1MΩ,RANGE_10MΩ,RANGE_100MΩ} ;
	/// <summary>
	/// Range combo indexes (100mΩ at 0 up to 100MΩ at 10) that the per-function range checks name.
	/// </summary>
	public enum RANGE_43 {CHANGEMANUAL=0,RESRANGE100K=7,CPRSRANGE1M=8,CPRSRANGE10M=9,RESRANGE100M=10} ;
	public enum ADJUSTMODE {OPEN,SHORT} ;
	public enum OFFON {OFF,ON} ;
	public enum SET {FROM_AND_DATA,DATA} ;
	public enum TERM {CRLF,CR} ;
	public enum SYNCTYPE {ALL=0,LAN=1,SPEED=2,WAVE=3,RANGE=4,AUTORANGE=5,ADJUST_STATE=6,ADJUST_VALUE=7,ADJUST_DATE=8,LFREQ=9} ;
	public enum TRIG {INT,EXT} ;
	public enum CH {CH1,CH2,BOTH,NON} ;
	public enum CIRCUIT {SER,PAR} ;
	public enum FORMAT {EXP,UNIT} ;
	public enum VOLT {VOLT_01V,VOLT_1V} ;
	public enum MEASVALIDMODE {MEASONLY = 2,MEAS_STATUS = 18} ;
	public enum SETTING {FUNC,
		SPEED,
		TRIGDELAY_STATE,
		TRIGSYNC_STATE,
		TERM,
		RANGE,
		LFREQ,
		CABLE,
		ADJ_OPEN_STATE,
		ADJ_SHORT_STATE,
		AUTORANGE,
		VOLT,
		WAVE,
		TRIGDELAY,
		TRIGSYNC,
		IPADDRESS,
		SUBNETMASK,
		GATWAY,
		PORT,
		MAC,
		ADJ_POINT,
		ADJ_OPEN_VALUE,
		ADJ_SHORT_VALUE,
		ADJ_OPEN_DATE,
		ADJ_SHORT_DATE} ;
	public enum SPEED {FAST,MED,SLOW,SLOW2} ;
	public enum LFREQ {LFREQ_50Hz,LFREQ_60Hz} ;
	public enum CABLE {CABLE_01m,CABLE_05m} ;
}
