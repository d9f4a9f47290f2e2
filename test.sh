#!/bin/bash
rm -f src/App_Data/BackEnd.db jar
./start.sh > /dev/null &
curl -s --retry 300 --retry-delay 1 --retry-connrefused localhost:8080 > /dev/null
p=0 f=0
t() {
    r=$(curl -sfL -b jar -c jar "localhost:8080/${@:3}") && [ $(grep -c "$2" <<< "$r") = $1 ] && p=$((p+1)) || { f=$((f+1)); echo "FAIL: $*"; }
}
t 1 'type="password"' Home/Login
t 1 denied Home/Index
t 1 denied Admin/Reservation
t 1 false "Home/CheckLogin?username=admin&password=x"
t 1 true "Home/CheckLogin?username=admin&password=admin"
t 1 "Welcome admin" Home/Index
t 1 description Home/About
t 1 contact Home/Contact
t 1 Madrid Admin/ReservationAdd -d VolId=2
t 1 'selected="selected" value="2"' "Admin/ReservationEdit?resId=1"
t 1 Paris Admin/ReservationEdit -d "Id=1&VolId=1"
t 0 Paris Admin/ReservationDelete -d Id=1
t 1 Rabat "Admin/Vols?option=Destination&search=Madrid"
t 1 " - " "Admin/Vols?option=Depart&search=Rabat"
t 0 " - " Admin/Vols
t 1 'value="Madrid"' "Admin/UpdateVol?VolId=2"
t 3 'value=""' Admin/AddVol
kill $!
echo "$p passed, $f failed"
[ $f = 0 ]
