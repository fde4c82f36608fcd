/// <summary>
/// What a mine yields, by the mine's product prop (Dict_Mineral.ProductPropId, a Dict_Prop id):
/// silver (gold, prop 1), diamonds (ruby, prop 2), or 0 for an item the mine drops.
/// </summary>
public enum ResType
{
	MineralDrop = 0,
	MineralPieces = 1,
	Pieces = 2,
}
