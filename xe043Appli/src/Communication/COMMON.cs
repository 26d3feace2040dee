/*
 * Connection types, instrument models, and the single-bit flags of an IEEE 488.2 event status
 * byte.
 */
namespace Communication{
	public enum COMMTYPE {USB=0,LAN=1} ;
	public enum MODEL {XM043=0,IM3504=1,XE458=2,IM2730=3,OTHER=4,NON=5} ;
	internal enum	ESR : byte {OPC=1,
						RQC=2,
						QYE=4,
						DDE=8,
						EXE=0x10,
						CME=0x20,
						URQ=0x40,
						PON=0x80};
}
