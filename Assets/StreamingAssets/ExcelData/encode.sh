#!/bin/sh
# Encodes every <Table>.txt here (protobuf text format) into <Table>.dat, the serialized
# ProtoData.<Table>Coll that UserDataControl reads. Run from anywhere; needs protoc.
set -e
cd "$(dirname "$0")/../../.."
for t in HandbookOrigin HandbookTarget LanguageUnit NPCHandbookOrigin NPCHandbookTarget Resolve \
         TArmor TCar TDrug TFood TItem TLetter TStaff TTool TWeapon AppPurchase
do
    protoc --encode=ProtoData.${t}Coll bat/StaticExcel.proto \
        < Assets/StreamingAssets/ExcelData/$t.txt > Assets/StreamingAssets/ExcelData/$t.dat
done
