#!/usr/bin/env bash
# Serves the app on http://127.0.0.1:5000, building the card data into its web root first when it is missing.
set -e
cd "$(dirname "$0")"
web=MtgCardKeeper/src/BlazorWasm/wwwroot
if [ ! -f $web/cardData/Cards.mempack.gz ] || [ ! -f $web/cardData/Index.gz ] || [ ! -f $web/scryfall-oracle-cards-20240421090202.mempack.gz ]; then
    dotnet run --project tools/CardDataBuilder -- $web
fi
exec dotnet run --project MtgCardKeeper/src/BlazorWasm -- --urls http://127.0.0.1:5000
