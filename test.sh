#!/bin/bash
# Checks both jobs through the page that start.sh serves, on an empty database.
cd "$(dirname "$0")"
[ "$(uname -m)" = x86_64 ] || { echo "skipped: no SQLite library for $(uname -m)"; echo "0 passed, 0 failed, 1 skipped"; exit 0; }
db=src/App_Data/Example_RatingDB.sqlite
rm -f $db
setsid bash start.sh &
pid=$!
url=http://127.0.0.1:8080/Default.aspx
pass=0 fail=0
check() {
    if grep -qF "$2" <<< "$page"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi
}
labels() {
    check "$1" ">$2کاربر برای این محصول امتیاز دادند<"
    check "$1" ">جمع امتیاز این محصول :$3<"
}
rate() {
    vs=$(grep -oP '__VIEWSTATE" value="\K[^"]*' <<< "$page")
    page=$(curl -s $url -d __EVENTTARGET=Rating1 -d __EVENTARGUMENT=$1 --data-urlencode "__VIEWSTATE=$vs")
}
for i in $(seq 180); do page=$(curl -sfi $url) && break; sleep 1; done
labels "view with no rating" 0 0
check "view with no rating" charset=utf-8
rate 4
labels "rate 4" "1 " " 4"
rate 5
labels "rate 5" "2 " " 4"
page=$(sqlite3 $db 'SELECT group_concat(Rating) FROM UserRating')
check "ratings stored" 4,5
page=$(curl -s $url)
labels "view after rating" "2 " " 4"
check "stars set to the average" "4')\">★"
kill -- -$pid
echo "$pass passed, $fail failed"
[ $fail = 0 ]
