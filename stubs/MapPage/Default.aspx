<!-- Stand-in for the online map: plain HTML whose map shows its zoom level; zoomIn() and zoomOut() change it. -->
<html>
<head><title>Map</title></head>
<body>
<div id="map" style="width:600px;height:440px;background:#cde">Zoom level: <span id="level"></span></div>
<script type="text/javascript">
var level = 10;
function show() { document.getElementById("level").innerHTML = level; }
function zoomIn() { level = level + 1; show(); }
function zoomOut() { level = level - 1; show(); }
show();
</script>
</body>
</html>
