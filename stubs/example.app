# Example app, a stand-in shipped with this repository: it names the example plugin.
KEY exampleapp
NAME Example App
APPGROUP Examples
ICON application.png
DESCRIPTION Runs the example plugin.
PLUGIN example
