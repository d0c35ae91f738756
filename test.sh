#!/bin/bash
d=$(mktemp -d)
trap 'rm -rf $d' EXIT
for p in Archive/ ZipScript/; do dotnet build -v q -o $d $p || exit 1; done
pass=0 fail=0
check() { if eval "$2"; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi; }
mkdir -p $d/src/old $d/src/new $d/dst $d/rel
touch -d '8 days ago' $d/src/old
printf "ArchiveSource=$d/src\nArchiveDestination=$d/dst\nArchiveDays=7\n" > $d/config.ini
dotnet $d/Archive.dll
check "old folder moved, new kept" '[ -d $d/dst/old -a -d $d/src/new -a ! -e $d/src/old ]'
printf 123456789 | tee $d/rel/a.r00 > $d/rel/b.r00
printf 'a.r00 CBF43926\nb.r00 00000000\n' > $d/rel/x.sfv
check "good CRC exits 0" 'dotnet $d/ZipScript.dll $d/rel/a.r00'
check "bad CRC exits 1" 'dotnet $d/ZipScript.dll $d/rel/b.r00; [ $? = 1 ]'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
