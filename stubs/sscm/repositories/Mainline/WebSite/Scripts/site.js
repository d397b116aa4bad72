// shows the opening hours on each page
function showHours() {
}
