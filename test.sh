dotnet build || exit 1
p=0 f=0
t() { [ "$(dotnet run --no-build -- $1 | xargs)" = "$2" ] && p=$((p+1)) || f=$((f+1)); }
t "3 25" "1 2 0 1 2 0"
t "0 25" "-1 -1 -1 -1 -1 -1"
echo "$p passed, $f failed"
((!f))
