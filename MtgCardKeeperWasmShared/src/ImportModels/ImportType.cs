/*
 * Lists the import sources, each tying an enum value to a display name and the id kind used to
 * match cards.
 */
namespace MtgCardKeeper.WasmShared.ImportModels;
public record ImportType(ImportTypeEnum ImportTypeEnum, string DisplayName, ImportIdEnum ImportIdEnum)
{
    public static ImportType FromEnum(ImportTypeEnum importTypeEnum) => All.First(t => t.ImportTypeEnum == importTypeEnum);
    public static ImportType TcgPlayerMobile = new ImportType(ImportTypeEnum.TcgPlayerMobile, "TcgPlayer Mobile", ImportIdEnum.TcgPlayerProductId);
    public static ImportType AnotherTbd = new ImportType(ImportTypeEnum.FutureTbd, "Another TBD", ImportIdEnum.FutureTbdId);
    
    /// <summary>
    /// All must stay below the fields it lists, since static fields initialize in order.
    /// </summary>
    public static ImportType[] All = [TcgPlayerMobile, AnotherTbd];
}
