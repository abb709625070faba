/*
 * Declares a class whose only constructor is parameterless and empty, so its instances hold no
 * state.
 */
using BlazorBootstrap;
using MtgCardKeeper.BlazorWasm.Cards;
using MtgCardKeeper.WasmShared;
using Microsoft.AspNetCore.Components.Web;

namespace MtgCardKeeper.BlazorWasm
{
    public class GlobalUIOrchestrator
    {
        public GlobalUIOrchestrator()
        {

        }
    }
}
