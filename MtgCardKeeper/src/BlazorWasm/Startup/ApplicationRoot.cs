using MtgCardKeeper.WasmShared.ClientModels.UserData;
using MtgCardKeeper.WasmShared.Data;

namespace MtgCardKeeper.BlazorWasm.Startup;

public class ApplicationRoot
{
    public static Autofac.ILifetimeScope? Container { get; set; }
    private readonly DataLoader dl;
    private readonly UserCollectionRepo ucr;

    public ApplicationRoot(DataLoader dataLoader, UserCollectionRepo userCollectionRepo)
    {
        dl = dataLoader;
        ucr = userCollectionRepo;
    }
    /// <summary>
    /// Card data loads before user data, and both must finish before the host starts; any failure
    /// is logged and rethrown so startup stops rather than running with missing data.
    /// </summary>
    public async Task Run()
    {
        try
        {
            await dl.LoadData(); //gets compressed card file, loads into memory, ready for searching
            await ucr.LoadFromLocalBrowserStorage(); //gets user ownership data, currently being saved to browser
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            Console.WriteLine(e);
            throw;
        }
        
    }

    
    
}
