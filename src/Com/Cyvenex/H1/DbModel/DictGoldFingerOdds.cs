/*
 * Keeps a GFOId key with a MinMolecule and MaxMolecule pair of ints and a double Multiple. The two
 * bounds are independent, and this class does not order them.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictGoldFingerOdds
	{
		private int _GFOId;
		public int GFOId { get { return _GFOId; } set { _GFOId = value; } }
		private int _MinMolecule;
		public int MinMolecule { get { return _MinMolecule; } set { _MinMolecule = value; } }
		private int _MaxMolecule;
		public int MaxMolecule { get { return _MaxMolecule; } set { _MaxMolecule = value; } }
		private double _Multiple;
		public double Multiple { get { return _Multiple; } set { _Multiple = value; } }
	}
}
