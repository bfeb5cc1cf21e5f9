#!/bin/bash
cd "$(dirname "$0")/.."
D=src/App_Data/Database1.sqlite
[ -f $D ] && mv $D $D.bak
setsid ./run.sh > run.log 2>&1 &
trap "kill -- -$!; rm -f $D; [ -f $D.bak ] && mv $D.bak $D" EXIT
for i in {1..300}; do kill -0 $! || break; curl -sf 127.0.0.1:8080 > /dev/null && break; sleep 1; done
passed=0 failed=0
get() { curl -si "127.0.0.1:8080$@"; }
check() {
    if "${@:3}" | tr -d '\r\n' | grep -q "$2"; then ((passed++)); else ((failed++)); echo "FAIL: $1"; fi
}
check home '200 OK.*/Home/Login.*/Home/Epos.*/Home/Check.*/Home/Sample' get /
for p in Epos Check Sample; do check $p "200 OK.*<h1>$p</h1>" get /Home/$p; done
check "Web API" '404 Not Found.*application/json.*api/anything' get /api/anything
check "error filter" '500 Internal.*<h1>Error</h1>' get /User/Create -d 'username=x&password=x&pay_rate=x'
check "user home" '200 OK.*/User/Create.*/User/List' get /User
get /User/Create -d 'username=ann&password=pw&full_name=Ann Lee&pay_rate=12.5' > /dev/null
check "no username shows error" '200 OK.*username field is required' get /User/Create -d 'password=pw&pay_rate=1'
check "only the user stored" '^1$' sqlite3 $D "select count(*) from Users where password <> 'pw'"
check list '<td>ann</td><td>Ann Lee</td><td>Admin</td><td>12.5</td>' get /User/List
check "login form" '200 OK.*name="password"' get /Home/Login
check "right login" '302 Found.*Location: /User' get /Home/Login -d 'username=ann&password=pw'
check "wrong login" '200 OK.*name="password"' get /Home/Login -d 'username=ann&password=no'
echo "$passed passed, $failed failed"
((!failed))
