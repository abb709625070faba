/*
 * Declares a component whose render method adds no frames, so it renders nothing; Home places it
 * at the end of its page.
 */
using BlazorBootstrap;
using MtgCardKeeper.BlazorWasm.Cards;
using MtgCardKeeper.BlazorWasm.Import;
using MtgCardKeeper.WasmShared;
using MtgCardKeeper.WasmShared.ClientModels;
using MtgCardKeeper.WasmShared.ClientModels.UserData;
using System.Net.Http.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace MtgCardKeeper.BlazorWasm.Pages
{
    public class Sandbox : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
        }
    }
}
